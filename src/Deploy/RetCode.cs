#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  /// <summary>
  /// These are results of story actions, kept separate from ErrorCode. RetOk is zero, so an unset
  /// result reads as success. A value here may share a meaning with an ErrorCode but not its
  /// number, for example chapter not unlocked is 7 here and 2026 there.
  /// </summary>
  public enum RetCode {
    /// <summary>
    /// 正常
    /// </summary>
    [pbr::OriginalName("Ret_OK")] RetOk = 0,
    /// <summary>
    /// 小节相同
    /// </summary>
    [pbr::OriginalName("Ret_SameBlock")] RetSameBlock = 1,
    /// <summary>
    /// 体力限制
    /// </summary>
    [pbr::OriginalName("Ret_StrengthNotEnough")] RetStrengthNotEnough = 2,
    /// <summary>
    /// 自动跳转还没到节点
    /// </summary>
    [pbr::OriginalName("Ret_BlockNotReach")] RetBlockNotReach = 3,
    /// <summary>
    /// 未死亡
    /// </summary>
    [pbr::OriginalName("Ret_NotDead")] RetNotDead = 4,
    /// <summary>
    /// 钻石不足
    /// </summary>
    [pbr::OriginalName("Ret_DiamondNotEnough")] RetDiamondNotEnough = 5,
    /// <summary>
    /// 找不到最近的可选块
    /// </summary>
    [pbr::OriginalName("Ret_NoNearestChoiceBlock")] RetNoNearestChoiceBlock = 6,
    /// <summary>
    /// 章节未解锁
    /// </summary>
    [pbr::OriginalName("Ret_ChapterNotUnlock")] RetChapterNotUnlock = 7,
    /// <summary>
    /// 结算模块异常
    /// </summary>
    [pbr::OriginalName("Ret_SettleSystemError")] RetSettleSystemError = 8,
    /// <summary>
    /// 视频还未就绪
    /// </summary>
    [pbr::OriginalName("Ret_TxVedioNotReady")] RetTxVedioNotReady = 9,
    /// <summary>
    /// 没有选项
    /// </summary>
    [pbr::OriginalName("Ret_NoneChoice")] RetNoneChoice = 10,
    /// <summary>
    /// 不在任何章节
    /// </summary>
    [pbr::OriginalName("Ret_BlockNotFindChapter")] RetBlockNotFindChapter = 11,
    /// <summary>
    /// 货币模块异常
    /// </summary>
    [pbr::OriginalName("Ret_CurrencySystemError")] RetCurrencySystemError = 12,
    /// <summary>
    /// 13 carries no description. Its number is fixed like the rest and must not be reused.
    /// </summary>
    [pbr::OriginalName("Ret_IdxNotWanted")] RetIdxNotWanted = 13,
    /// <summary>
    /// 前置章节未完成
    /// </summary>
    [pbr::OriginalName("Ret_PreChapterNotComplete")] RetPreChapterNotComplete = 14,
    /// <summary>
    /// RetIsDead (15) is the opposite case of RetNotDead (4). They are two separate values, not one
    /// flag, so each needs its own check.
    /// </summary>
    [pbr::OriginalName("Ret_IsDead")] RetIsDead = 15,
    /// <summary>
    /// 平台不支持
    /// </summary>
    [pbr::OriginalName("Ret_PfNotSupport")] RetPfNotSupport = 16,
    /// <summary>
    /// 不能从此处开始
    /// </summary>
    [pbr::OriginalName("Ret_CannotBeginFrom")] RetCannotBeginFrom = 17,
  }

  #endregion

}

#endregion Designer generated code
