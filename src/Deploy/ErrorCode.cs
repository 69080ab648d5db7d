#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Deploy {

  #region Enums
  /// <summary>
  /// 错误码
  /// </summary>
  public enum ErrorCode {
    /// <summary>
    /// 返回正确
    /// </summary>
    [pbr::OriginalName("kErrorOk")] KErrorOk = 0,
    /// <summary>
    /// 服务器内部错误
    /// </summary>
    [pbr::OriginalName("kErrorServerInteral")] KErrorServerInteral = 1000,
    /// <summary>
    /// 不支持操作
    /// </summary>
    [pbr::OriginalName("kErrorNotSupported")] KErrorNotSupported = 2001,
    /// <summary>
    /// 无效参数
    /// </summary>
    [pbr::OriginalName("kErrorInvalidParams")] KErrorInvalidParams = 2002,
    /// <summary>
    /// 玩家未登录
    /// </summary>
    [pbr::OriginalName("kErrorPlayerNotLogin")] KErrorPlayerNotLogin = 2003,
    /// <summary>
    /// 剧情线路
    /// </summary>
    [pbr::OriginalName("kErrorStoryLine")] KErrorStoryLine = 2004,
    /// <summary>
    /// 游戏状态错误
    /// </summary>
    [pbr::OriginalName("kErrorInvalidGameStatus")] KErrorInvalidGameStatus = 2005,
    /// <summary>
    /// 加载玩家数据失败
    /// </summary>
    [pbr::OriginalName("kErrorLoadPlayerFailed")] KErrorLoadPlayerFailed = 2006,
    /// <summary>
    /// 初始模块失败
    /// </summary>
    [pbr::OriginalName("kErrorInitModuleFailed")] KErrorInitModuleFailed = 2007,
    /// <summary>
    /// 金币不足
    /// </summary>
    [pbr::OriginalName("kErrorMoneyNotEnough")] KErrorMoneyNotEnough = 2008,
    /// <summary>
    /// gm指令不存在
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdUnknown")] KErrorGmcmdUnknown = 2009,
    /// <summary>
    /// 节点不存在
    /// </summary>
    [pbr::OriginalName("kErrorNotFindNodeId")] KErrorNotFindNodeId = 2010,
    /// <summary>
    /// 解锁章节不存在
    /// </summary>
    [pbr::OriginalName("kErrorNotFindUnlockCharpterId")] KErrorNotFindUnlockCharpterId = 2011,
    /// <summary>
    /// 要跳转的目标章节与解锁的章节相同
    /// </summary>
    [pbr::OriginalName("kErrorJumpUnlockCharpterIdSame")] KErrorJumpUnlockCharpterIdSame = 2012,
    /// <summary>
    /// Like every entry, 2013 is the number the server sends. The C# name is derived from the proto
    /// name in the attribute, and Google.Protobuf's JSON formatter writes and parses that proto
    /// name.
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdChapterIndexBinus")] KErrorGmcmdChapterIndexBinus = 2013,
    /// <summary>
    /// 章节模块下无任何章节
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdGetAllChapterNull")] KErrorGmcmdGetAllChapterNull = 2014,
    /// <summary>
    /// 货币模块未初始化
    /// </summary>
    [pbr::OriginalName("kErrorCurrencyNotInit")] KErrorCurrencyNotInit = 2015,
    /// <summary>
    /// 货币数据错误
    /// </summary>
    [pbr::OriginalName("kErrorCurrencyDataError")] KErrorCurrencyDataError = 2016,
    /// <summary>
    /// 章节模块下索引超界
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdChapterIndexOutOfBound")] KErrorGmcmdChapterIndexOutOfBound = 2017,
    /// <summary>
    /// 获取的小节内容为空
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdChapterBlockEmpty")] KErrorGmcmdChapterBlockEmpty = 2018,
    /// <summary>
    /// 章节模块下无任何节点
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdChapterNodeEmpty")] KErrorGmcmdChapterNodeEmpty = 2019,
    /// <summary>
    /// GM跳转的目标为空
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdTraverseTargetEmpty")] KErrorGmcmdTraverseTargetEmpty = 2020,
    /// <summary>
    /// 传入的线路不存在
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdStoryLineNull")] KErrorGmcmdStoryLineNull = 2021,
    /// <summary>
    /// 传入的线路无数据
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdStoryLineDataNull")] KErrorGmcmdStoryLineDataNull = 2022,
    /// <summary>
    /// GM指令参数不对
    /// </summary>
    [pbr::OriginalName("kErrorGMCmdParamNumError")] KErrorGmcmdParamNumError = 2023,
    /// <summary>
    /// 剧情表未初始化
    /// </summary>
    [pbr::OriginalName("kErrorStoryDataNull")] KErrorStoryDataNull = 2024,
    /// <summary>
    /// From 2001 the codes run without gaps to 2104, and 1000 is the only value between KErrorOk
    /// and 2001. KErrorOk is zero, the proto3 default, so a reply whose error field is unset reads
    /// as success. A retired number should stay unused, because a build that still knows the old
    /// entry would read a new meaning as the old one.
    /// </summary>
    [pbr::OriginalName("kErrorAddCoinFailed")] KErrorAddCoinFailed = 2025,
    /// <summary>
    /// RetCode has its own chapter-not-unlocked value, 7. The two enums are separate number spaces,
    /// so casting a value from one to the other changes its meaning.
    /// </summary>
    [pbr::OriginalName("kErrorChapterNotUnlock")] KErrorChapterNotUnlock = 2026,
    /// <summary>
    /// 章节数据未初始化错误
    /// </summary>
    [pbr::OriginalName("kErrorChapterNotInit")] KErrorChapterNotInit = 2027,
    /// <summary>
    /// 章节id不存在
    /// </summary>
    [pbr::OriginalName("kErrorChapterIdNotFound")] KErrorChapterIdNotFound = 2028,
    /// <summary>
    /// openid 为空
    /// </summary>
    [pbr::OriginalName("kErrorOpenIdIsEmpty")] KErrorOpenIdIsEmpty = 2029,
    /// <summary>
    /// 视频管理器未初始化
    /// </summary>
    [pbr::OriginalName("kErrorTencentVedioNotInit")] KErrorTencentVedioNotInit = 2030,
    /// <summary>
    /// 视频清晰度不支持
    /// </summary>
    [pbr::OriginalName("kErrorVedioDefnNotSupport")] KErrorVedioDefnNotSupport = 2031,
    /// <summary>
    /// 请求视频链接失败
    /// </summary>
    [pbr::OriginalName("kErrorVedioReqToCurlError")] KErrorVedioReqToCurlError = 2032,
    /// <summary>
    /// 找不到小节id
    /// </summary>
    [pbr::OriginalName("kErrorNotFindBlockId")] KErrorNotFindBlockId = 2033,
    /// <summary>
    /// 节点不在当前路径中
    /// </summary>
    [pbr::OriginalName("kErrorNotNodeIdInCurPath")] KErrorNotNodeIdInCurPath = 2034,
    /// <summary>
    /// 当前节点为空
    /// </summary>
    [pbr::OriginalName("kErrorCurNodeIdIsNull")] KErrorCurNodeIdIsNull = 2035,
    /// <summary>
    /// 无法跳转到目标
    /// </summary>
    [pbr::OriginalName("kErrorCannotTraverseTo")] KErrorCannotTraverseTo = 2036,
    /// <summary>
    /// 平台不支持该操作
    /// </summary>
    [pbr::OriginalName("kErrorPfNotSupport")] KErrorPfNotSupport = 2037,
    /// <summary>
    /// 无法跳转
    /// </summary>
    [pbr::OriginalName("kErrorCannotTraverse")] KErrorCannotTraverse = 2038,
    /// <summary>
    /// 超出限制
    /// </summary>
    [pbr::OriginalName("kErrorExceedLimit")] KErrorExceedLimit = 2039,
    /// <summary>
    /// 人物Id找不到
    /// </summary>
    [pbr::OriginalName("kErrorPersonIdNotFind")] KErrorPersonIdNotFind = 2040,
    /// 隐藏剧情
    /// <summary>
    /// 隐藏剧情Id找不到
    /// </summary>
    [pbr::OriginalName("kErrorHiddenStoryIdNotFind")] KErrorHiddenStoryIdNotFind = 2041,
    /// 大事件
    /// <summary>
    /// 大事件Id找不到
    /// </summary>
    [pbr::OriginalName("kErrorImportantEventIdNotFind")] KErrorImportantEventIdNotFind = 2042,
    /// 成就
    /// <summary>
    /// 成就Id找不到
    /// </summary>
    [pbr::OriginalName("kErrorAchievementIdNotFind")] KErrorAchievementIdNotFind = 2043,
    /// <summary>
    /// 需要重登陆
    /// </summary>
    [pbr::OriginalName("kErrorRelogin")] KErrorRelogin = 2044,
    /// <summary>
    /// 视频没有找到视频对应的id
    /// </summary>
    [pbr::OriginalName("kErrorTencentVedioNotFind")] KErrorTencentVedioNotFind = 2045,
    /// <summary>
    /// 达到上限
    /// </summary>
    [pbr::OriginalName("kErrorReachUpperLimit")] KErrorReachUpperLimit = 2046,
    /// <summary>
    /// 2047 to 2050 have no description here. Like the rest, their numbers must match the server's
    /// definition, or the client reports the wrong error.
    /// </summary>
    [pbr::OriginalName("kErrorTooFrequent")] KErrorTooFrequent = 2047,
    [pbr::OriginalName("kErrorNoMail")] KErrorNoMail = 2048,
    /// <summary>
    /// This is a separate value from KErrorSamePkgSn (2077), which also reports a repeated order
    /// number. Handle both where duplicates matter.
    /// </summary>
    [pbr::OriginalName("kErrorOrderIdSame")] KErrorOrderIdSame = 2049,
    [pbr::OriginalName("kErrorIsFreeze")] KErrorIsFreeze = 2050,
    /// <summary>
    /// 注册关闭
    /// </summary>
    [pbr::OriginalName("kErrorRegistOff")] KErrorRegistOff = 2051,
    /// <summary>
    /// 达到单日注册的上限
    /// </summary>
    [pbr::OriginalName("kErrorDailyRegistLimit")] KErrorDailyRegistLimit = 2052,
    /// <summary>
    /// 玩家不在白名单里
    /// </summary>
    [pbr::OriginalName("kErrorNotInWhiteList")] KErrorNotInWhiteList = 2053,
    /// <summary>
    /// 客户端版本被封禁
    /// </summary>
    [pbr::OriginalName("kErrorClientVersionBlock")] KErrorClientVersionBlock = 2054,
    /// <summary>
    /// openidcheck 验证失败
    /// </summary>
    [pbr::OriginalName("kErrorOpenIdCheckFail")] KErrorOpenIdCheckFail = 2055,
    /// <summary>
    /// ticketCheck验证失败
    /// </summary>
    [pbr::OriginalName("kErrorTicketCheckFail")] KErrorTicketCheckFail = 2056,
    /// <summary>
    /// savedb失败
    /// </summary>
    [pbr::OriginalName("kErrorFlushDBFail")] KErrorFlushDbfail = 2057,
    /// <summary>
    /// 空闲连接被关闭
    /// </summary>
    [pbr::OriginalName("kErrorShutIdleConn")] KErrorShutIdleConn = 2058,
    /// <summary>
    /// 账号被多地登录
    /// </summary>
    [pbr::OriginalName("kErrorMultiLogin")] KErrorMultiLogin = 2059,
    /// <summary>
    ///检查失败的昵称
    /// </summary>
    [pbr::OriginalName("kErrorCheckNickFail")] KErrorCheckNickFail = 2060,
    /// <summary>
    /// 2061 follows the nickname check at 2060. Both are distinct from the generic
    /// invalid-parameter code 2002, so a handler for one does not catch the other.
    /// </summary>
    [pbr::OriginalName("kErrorDuplicateNick")] KErrorDuplicateNick = 2061,
    /// <summary>
    /// 客户端停止服务
    /// </summary>
    [pbr::OriginalName("kErrorClientStop")] KErrorClientStop = 2062,
    /// <summary>
    /// 物品不足
    /// </summary>
    [pbr::OriginalName("kErrorItemNotEnough")] KErrorItemNotEnough = 2063,
    /// <summary>
    /// gm重启
    /// </summary>
    [pbr::OriginalName("kErrorGMRestart")] KErrorGmrestart = 2064,
    /// <summary>
    /// 玩家加载中
    /// </summary>
    [pbr::OriginalName("kErrorPlayerLoading")] KErrorPlayerLoading = 2065,
    /// <summary>
    /// 解密失败
    /// </summary>
    [pbr::OriginalName("kErrorAppTicketDecryptFail")] KErrorAppTicketDecryptFail = 2066,
    /// <summary>
    /// appid与客户端的不符合
    /// </summary>
    [pbr::OriginalName("kErrorAppIdCheckFail")] KErrorAppIdCheckFail = 2067,
    /// <summary>
    /// 检查时间失败，可能超时了
    /// </summary>
    [pbr::OriginalName("kErrorAppTicketCheckTimeFail")] KErrorAppTicketCheckTimeFail = 2068,
    /// <summary>
    /// 获取Steam账号id失败
    /// </summary>
    [pbr::OriginalName("kErrorAppTicketGetSteamIdFail")] KErrorAppTicketGetSteamIdFail = 2069,
    /// <summary>
    /// 章节id没开启
    /// </summary>
    [pbr::OriginalName("kErrorChapterIdIsNotOpen")] KErrorChapterIdIsNotOpen = 2070,
    /// <summary>
    /// 2071, 2072 and 2074 have no description. 2073, between the two Steam codes, is the
    /// missing-order case and must keep its number.
    /// </summary>
    [pbr::OriginalName("kErrorGenOrderIdFailed")] KErrorGenOrderIdFailed = 2071,
    /// <summary>
    /// KErrorSteamInitTxnFailed and KErrorSteamFinTxnFailed (2074) are two values. Code that
    /// handles a failed Steam transaction has to check both.
    /// </summary>
    [pbr::OriginalName("kErrorSteamInitTxnFailed")] KErrorSteamInitTxnFailed = 2072,
    /// <summary>
    /// 找不到订单
    /// </summary>
    [pbr::OriginalName("kErrorNoFindOrder")] KErrorNoFindOrder = 2073,
    [pbr::OriginalName("kErrorSteamFinTxnFailed")] KErrorSteamFinTxnFailed = 2074,
    /// <summary>
    /// 章节id未购买
    /// </summary>
    [pbr::OriginalName("kErrorChapterIdIsNotOwns")] KErrorChapterIdIsNotOwns = 2075,
    /// <summary>
    /// steam不可用
    /// </summary>
    [pbr::OriginalName("kErrorSteamOffline")] KErrorSteamOffline = 2076,
    /// <summary>
    /// 重复的 订单号
    /// </summary>
    [pbr::OriginalName("kErrorSamePkgSN")] KErrorSamePkgSn = 2077,
    /// <summary>
    /// 无效的 商品id
    /// </summary>
    [pbr::OriginalName("kErrorShopIdInvalid")] KErrorShopIdInvalid = 2078,
    /// <summary>
    /// 2079 to 2082 follow the invalid shop id at 2078 and carry no description. Each is a distinct
    /// value, so a switch must list them one by one.
    /// </summary>
    [pbr::OriginalName("kErrorShopIdNotStart")] KErrorShopIdNotStart = 2079,
    [pbr::OriginalName("kErrorShopIdAlreadyEnd")] KErrorShopIdAlreadyEnd = 2080,
    [pbr::OriginalName("kErrorShopVersionInvalid")] KErrorShopVersionInvalid = 2081,
    [pbr::OriginalName("kErrorJumpReviewSvr")] KErrorJumpReviewSvr = 2082,
    /// <summary>
    /// 订单未支付
    /// </summary>
    [pbr::OriginalName("kErrorOrderNotPay")] KErrorOrderNotPay = 2083,
    /// <summary>
    /// 订单已经发货
    /// </summary>
    [pbr::OriginalName("kErrorOrderAlreadyShip")] KErrorOrderAlreadyShip = 2084,
    /// <summary>
    /// 任务错误码
    /// </summary>
    [pbr::OriginalName("kErrorQuestStatus")] KErrorQuestStatus = 2085,
    /// <summary>
    /// cdkey无效格式错误
    /// </summary>
    [pbr::OriginalName("kErrorDlcCdKeyInvalid")] KErrorDlcCdKeyInvalid = 2086,
    /// 平台cdkey相关错误码
    /// <summary>
    /// cdkey不存在
    /// </summary>
    [pbr::OriginalName("kErrorDlcCdKeyNotExist")] KErrorDlcCdKeyNotExist = 2087,
    /// <summary>
    /// cdkey已经兑换
    /// </summary>
    [pbr::OriginalName("kErrorCdkeyAlreadyExchange")] KErrorCdkeyAlreadyExchange = 2088,
    /// <summary>
    /// cdkey已经被其他玩家使用
    /// </summary>
    [pbr::OriginalName("kErrorCdkeyUsedByOther")] KErrorCdkeyUsedByOther = 2089,
    /// <summary>
    /// 此章节已经解锁完成现在无需解锁
    /// </summary>
    [pbr::OriginalName("kErrorCharpterAllExist")] KErrorCharpterAllExist = 2090,
    /// <summary>
    /// 授权超时
    /// </summary>
    [pbr::OriginalName("kErrorWeiboAuthTimeOut")] KErrorWeiboAuthTimeOut = 2091,
    /// <summary>
    /// 授权失败
    /// </summary>
    [pbr::OriginalName("kErrorWeiboAuthFailed")] KErrorWeiboAuthFailed = 2092,
    /// <summary>
    /// Token已经过期
    /// </summary>
    [pbr::OriginalName("kErrorWeiboAuthTokenExpired")] KErrorWeiboAuthTokenExpired = 2093,
    /// <summary>
    /// 需要完成任务而此任务没有完成
    /// </summary>
    [pbr::OriginalName("kErrorQuestStatusNotFinish")] KErrorQuestStatusNotFinish = 2094,
    /// <summary>
    /// 已经领取过任务
    /// </summary>
    [pbr::OriginalName("kErrorQuestStatusRecved")] KErrorQuestStatusRecved = 2095,
    /// <summary>
    /// 章节已存在
    /// </summary>
    [pbr::OriginalName("kErrorCharpterExist")] KErrorCharpterExist = 2096,
    /// <summary>
    /// 客户端注册版本被封禁
    /// </summary>
    [pbr::OriginalName("kErrorClientRegVersionBlock")] KErrorClientRegVersionBlock = 2097,
    /// <summary>
    /// 获取支付信息失败
    /// </summary>
    [pbr::OriginalName("kErrorGetPayTssInfoFail")] KErrorGetPayTssInfoFail = 2098,
    /// <summary>
    /// 视频签名校验失败
    /// </summary>
    [pbr::OriginalName("kErrorTxVideoAuthFailed")] KErrorTxVideoAuthFailed = 2099,
    /// <summary>
    /// 2100 to 2102 carry no description. Their numbers are fixed like the rest.
    /// </summary>
    [pbr::OriginalName("kErrorPayTokenFailed")] KErrorPayTokenFailed = 2100,
    [pbr::OriginalName("kErrorVipGoodsCheckFailed")] KErrorVipGoodsCheckFailed = 2101,
    [pbr::OriginalName("kErrorConnectVipServerFailed")] KErrorConnectVipServerFailed = 2102,
    /// <summary>
    /// 前置章节不存在
    /// </summary>
    [pbr::OriginalName("kErrorPreCharpterNotExist")] KErrorPreCharpterNotExist = 2103,
    /// <summary>
    /// This is the highest code in use, so the next one added takes 2105.
    /// </summary>
    [pbr::OriginalName("kErrorGoodsNoShip")] KErrorGoodsNoShip = 2104,
    // Names the game code uses for codes above.
    [pbr::OriginalName("Ret_Ok", PreferredAlias = false)] Ret_Ok = 0,
    [pbr::OriginalName("Ret_PlayStateNotMatch", PreferredAlias = false)] Ret_PlayStateNotMatch = 2005,
    [pbr::OriginalName("Ret_Gfs_LoginInvalid", PreferredAlias = false)] Ret_Gfs_LoginInvalid = 2044,
    [pbr::OriginalName("Ret_YouDoCallTooFast", PreferredAlias = false)] Ret_YouDoCallTooFast = 2047,
    [pbr::OriginalName("Ret_PayInvalidToken", PreferredAlias = false)] Ret_PayInvalidToken = 2100,
    [pbr::OriginalName("Ret_OwnedMail", PreferredAlias = false)] Ret_OwnedMail = 2070,
    [pbr::OriginalName("Ret_OutOfDate", PreferredAlias = false)] Ret_OutOfDate = 2054,
    [pbr::OriginalName("Ret_ShouldCaptcha")] Ret_ShouldCaptcha = 3001,
    [pbr::OriginalName("Ret_DynamicCollectionNotNull")] Ret_DynamicCollectionNotNull = 3002,
    [pbr::OriginalName("Ret_YouDoCallTooFast2")] Ret_YouDoCallTooFast2 = 3003,
    [pbr::OriginalName("Ret_ChapterPrivatePolicyAgree")] Ret_ChapterPrivatePolicyAgree = 3004,
  }

  #endregion

}

#endregion Designer generated code
