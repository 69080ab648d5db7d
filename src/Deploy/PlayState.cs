/*
 * Protobuf-generated enum of seven playback states numbered 0 to 6. PsNull is the zero value that
 * an unset proto3 field holds, so a state of 0 cannot be told apart from a field that was never
 * set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  public enum PlayState {
    //空状态
    [pbr::OriginalName("PS_NULL")] PsNull = 0,
    //开始
    [pbr::OriginalName("PS_Start")] PsStart = 1,
    //暂停
    [pbr::OriginalName("PS_Pause")] PsPause = 2,
    //结束
    [pbr::OriginalName("PS_Finish")] PsFinish = 3,
    //剧情
    [pbr::OriginalName("PS_Story")] PsStory = 4,
    //跳过
    [pbr::OriginalName("PS_Jump")] PsJump = 5,
    //回主页
    [pbr::OriginalName("PS_Home")] PsHome = 6,
  }

  #endregion

}

#endregion Designer generated code
