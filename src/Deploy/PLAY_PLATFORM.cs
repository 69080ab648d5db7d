/*
 * Protobuf-generated enum of video playback platforms, from browser HLS playback through in-house
 * and mobile players to double-player modes. HlsJs is the zero value, so an unset proto3 field
 * means browser HLS playback.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  /// <summary>
  /// 播放平台
  /// </summary>
  public enum PLAY_PLATFORM {
    //H5平台站点播放
    [pbr::OriginalName("HLS_JS")] HlsJs = 0,
    //IOS安卓自研播放器
    [pbr::OriginalName("SELF_APP")] SelfApp = 1,
    // 移动平台hcodec，手机播放器
    [pbr::OriginalName("MOBILE_HCODEC")] MobileHcodec = 2,
    /// <summary>
    /// DoublePlayer and its H5 and App variants take values 3, 4 and 5.
    /// </summary>
    [pbr::OriginalName("DOUBLE_PLAYER")] DoublePlayer = 3,
    [pbr::OriginalName("DOUBLE_PLAYER_H5")] DoublePlayerH5 = 4,
    [pbr::OriginalName("DOUBLE_PLAYER_APP")] DoublePlayerApp = 5,
  }

  #endregion

}

#endregion Designer generated code
