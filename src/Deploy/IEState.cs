/*
 * Protobuf-generated enum of three states. IeUnlock is the zero value, so an unset proto3 field of
 * this type reads as IeUnlock.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  public enum IEState {
    [pbr::OriginalName("IE_UNLOCK")] IeUnlock = 0,
    [pbr::OriginalName("IE_SHOW")] IeShow = 1,
    [pbr::OriginalName("IE_GRAY")] IeGray = 2,
  }

  #endregion

}

#endregion Designer generated code
