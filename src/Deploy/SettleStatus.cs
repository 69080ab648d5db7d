/*
 * Protobuf-generated enum of three reward settlement states in order: waiting, reached but
 * unclaimed, and claimed. StatusNosatify is zero, the value an unset proto3 field holds.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  public enum SettleStatus {
    //等待完成条件
    [pbr::OriginalName("STATUS_NOSATIFY")] StatusNosatify = 0,
    //条件已经达成 但是未领取
    [pbr::OriginalName("STATUS_NOGET")] StatusNoget = 1,
    //已经领取
    [pbr::OriginalName("STATUS_ALREADYGET")] StatusAlreadyget = 2,
  }

  #endregion

}

#endregion Designer generated code
