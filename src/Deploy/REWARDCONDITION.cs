/*
 * Protobuf-generated enum of aggregate reward conditions, with Default at zero and five comparison
 * kinds after it.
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
  /// 聚合条件
  /// </summary>
  public enum REWARDCONDITION {
    /// <summary>
    /// 默认
    /// </summary>
    [pbr::OriginalName("REWARDCONDITION_DEFAULT")] Default = 0,
    /// <summary>
    /// Eq, Ge, Gt, Le and Lt take values 1 to 5 in that order. The protobuf names keep the
    /// REWARDCONDITION_ prefix, while the C# names drop it.
    /// </summary>
    [pbr::OriginalName("REWARDCONDITION_EQ")] Eq = 1,
    [pbr::OriginalName("REWARDCONDITION_GE")] Ge = 2,
    [pbr::OriginalName("REWARDCONDITION_GT")] Gt = 3,
    [pbr::OriginalName("REWARDCONDITION_LE")] Le = 4,
    [pbr::OriginalName("REWARDCONDITION_LT")] Lt = 5,
  }

  #endregion

}

#endregion Designer generated code
