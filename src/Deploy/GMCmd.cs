#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  /// <summary>
  /// gm指令
  /// </summary>
  public enum GMCmd {
    /// <summary>
    /// 查询用户指令列表
    /// </summary>
    [pbr::OriginalName("GC_LIST")] GcList = 0,
    /// <summary>
    /// 点亮某一章节
    /// </summary>
    [pbr::OriginalName("GC_LIGHT_CHAPTER")] GcLightChapter = 1,
    /// <summary>
    /// 添加金币
    /// </summary>
    [pbr::OriginalName("GC_ADD_COINS")] GcAddCoins = 2,
    /// <summary>
    /// 重启服务器
    /// </summary>
    [pbr::OriginalName("GC_RESTART")] GcRestart = 3,
    /// <summary>
    /// 改时间
    /// </summary>
    [pbr::OriginalName("GC_SET_TIME")] GcSetTime = 4,
    /// <summary>
    /// gm购买章节
    /// </summary>
    [pbr::OriginalName("GC_BUY_CHARPTER")] GcBuyCharpter = 5,
    /// <summary>
    /// 获取CDKEY
    /// </summary>
    [pbr::OriginalName("GC_GET_CDKEYS")] GcGetCdkeys = 6,
    /// <summary>
    /// 送鲜花和鸡蛋
    /// </summary>
    [pbr::OriginalName("GC_ADD_FLOWERS_AND_EGGS")] GcAddFlowersAndEggs = 7,
  }

  #endregion

}

#endregion Designer generated code
