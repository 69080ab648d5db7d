/*
 * Protobuf-generated enum for how a logic tree ends. EndNull (0) means no ending and is also what
 * an unset proto3 field reads as; common and entire endings follow as 1 and 2.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  public enum LogicTreeEndType {
    /// <summary>
    /// 没有
    /// </summary>
    [pbr::OriginalName("End_NULL")] EndNull = 0,
    /// <summary>
    /// 普通结局
    /// </summary>
    [pbr::OriginalName("End_Common")] EndCommon = 1,
    /// <summary>
    /// 完全
    /// </summary>
    [pbr::OriginalName("End_Entire")] EndEntire = 2,
  }

  #endregion

}

#endregion Designer generated code
