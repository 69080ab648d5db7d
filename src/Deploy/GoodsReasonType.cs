#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  /// <summary>
  /// 章节出售条件类型
  /// </summary>
  public enum GoodsReasonType {
    /// <summary>
    /// 默认的
    /// </summary>
    [pbr::OriginalName("REASON_NULL")] ReasonNull = 0,
    /// <summary>
    /// 直购
    /// </summary>
    [pbr::OriginalName("REASON_DIRECT_BUY")] ReasonDirectBuy = 1,
  }

  #endregion

}

#endregion Designer generated code
