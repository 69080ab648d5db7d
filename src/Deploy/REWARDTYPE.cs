#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  /// <summary>
  /// 聚合奖励
  /// </summary>
  public enum REWARDTYPE {
    /// <summary>
    /// 默认0
    /// </summary>
    [pbr::OriginalName("REWARDTYPE_DEFAULT")] Default = 0,
    /// <summary>
    /// 完成章节
    /// </summary>
    [pbr::OriginalName("REWARDTYPE_FINISHCHARPTER")] Finishcharpter = 1,
    /// <summary>
    /// 探索度 节点探索度 大事件，隐藏剧情
    /// </summary>
    [pbr::OriginalName("REWARDTYPE_EXPLOATION")] Exploation = 2,
  }

  #endregion

}

#endregion Designer generated code
