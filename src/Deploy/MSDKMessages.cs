/*
 * Generated protobuf enums for the Deploy package, with the same OriginalName mapping and
 * suppressed warnings as CommonProto. ENUMVIDEODEFN repeats the numbering of CommonProto.Defn, 0
 * through 4 for default, 1080p, 720p, 480p and 270p.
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
  ///  统计消息DAU/NU/本地阻塞框时长
  /// </summary>
  public enum CSStatisticsFlowType {
    /// <summary>
    /// As the only member, zero is the only named value a field of this type can hold.
    /// </summary>
    [pbr::OriginalName("STATISTICS_TYPE")] StatisticsType = 0,
  }

  public enum ChoiceType {
    /// <summary>
    ///剧情中的选项
    /// </summary>
    [pbr::OriginalName("Choice_Story")] ChoiceStory = 0,
    /// <summary>
    ///共情中极端的选项
    /// </summary>
    [pbr::OriginalName("Choice_Qte")] ChoiceQte = 1,
  }

  /// <summary>
  /// Zero, the main UI entry, is also the default when the source is unset.
  /// </summary>
  public enum DirectBuySource {
    /// <summary>
    ///主界面入口
    /// </summary>
    [pbr::OriginalName("DIRECT_BUY_SRC_MAIN_UI")] DirectBuySrcMainUi = 0,
    /// <summary>
    ///5步功能引导购买
    /// </summary>
    [pbr::OriginalName("DIRECT_BUY_SRC_FIVE_STEP")] DirectBuySrcFiveStep = 1,
  }

  /// <summary>
  ///视频分辨率
  /// </summary>
  public enum ENUMVIDEODEFN {
    [pbr::OriginalName("DEFN_DEFAULT")] DefnDefault = 0,
    [pbr::OriginalName("DEFN_1080P")] Defn1080P = 1,
    [pbr::OriginalName("DEFN_720P")] Defn720P = 2,
    [pbr::OriginalName("DEFN_480P")] Defn480P = 3,
    [pbr::OriginalName("DEFN_270P")] Defn270P = 4,
  }

  #endregion

}

#endregion Designer generated code
