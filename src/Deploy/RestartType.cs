/*
 * Protobuf-generated enum of the two respawn types.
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
  /// 重生类型
  /// </summary>
  public enum RestartType {
    /// <summary>
    /// This is the zero value, so an unset proto3 field of this type means restarting from the
    /// beginning rather than going back.
    /// </summary>
    [pbr::OriginalName("Restart_FromBegin")] RestartFromBegin = 0,
    [pbr::OriginalName("Restart_GoBack")] RestartGoBack = 1,
  }

  #endregion

}

#endregion Designer generated code
