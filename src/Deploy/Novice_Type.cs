/*
 * Protobuf-generated enum of novice guide types. Values 1 to 3 cover individual guides, then the
 * numbering jumps to 100 for the text tip.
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
  /// 新手引导类型
  /// </summary>
  public enum Novice_Type {
    /// <summary>
    /// Zero value with no guide. An unset proto3 field of this type reads as NoviceNull, so real
    /// guide types start at 1.
    /// </summary>
    [pbr::OriginalName("Novice_Null")] NoviceNull = 0,
    /// <summary>
    /// 实名
    /// </summary>
    [pbr::OriginalName("Novice_RealName")] NoviceRealName = 1,
    /// <summary>
    /// 可重生
    /// </summary>
    [pbr::OriginalName("Novice_ReliveFlag")] NoviceReliveFlag = 2,
    /// <summary>
    /// 加速一次章节全通
    /// </summary>
    [pbr::OriginalName("Novice_ChapterSpeedUp")] NoviceChapterSpeedUp = 3,
    /// 100以上为文字显示
    /// <summary>
    /// 文字提示
    /// </summary>
    [pbr::OriginalName("Novice_TextTips")] NoviceTextTips = 100,
  }

  #endregion

}

#endregion Designer generated code
