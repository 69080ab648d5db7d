/*
 * Declares shared types for the game layer and holds no executable logic. It covers state and
 * category enums for login, chapters, purchasing, notices, sound, remote keys and UI windows,
 * callback delegate shapes built mostly around ApolloResult, pooling and network-texture
 * interfaces, and static classes of string constants for UI node names. Most enums take implicit
 * values, so their integer meaning depends on declaration order, and inserting or reordering a
 * member renumbers everything after it. Several enums pin explicit values, leave gaps or start
 * away from zero, and those choices decide what a zero or default value means.
 */
namespace brivetor
{
    using System;
    using System.Threading;
    using Apollo;
    using apollo_http_object;
    using apollo_talker;
    using UnityEngine;
    using ApolloTdr;
    using RenderHeads.Media.AVProVideo;
    /// <summary>
    /// Callback taking only an ApolloResult. CheckTokenResultEvent and NetConnectedEvent have the
    /// same signature but are separate delegate types, so an instance of one cannot be assigned to
    /// another without wrapping it.
    /// </summary>
    public delegate void AccountLoginEvent(ApolloResult result);

    /// <summary>
    /// Implicit values run from None = 0 through the eight B_ members (1–8), the eight S_ members
    /// (9–16), the four L_ members (17–20) and the four S_Lock_ members (21–24). Adding a member
    /// mid-list shifts every later value.
    /// </summary>
    public enum AchorType
    {
        None,
        B_Left_Up,
        B_Left_Down,
        B_Up_Left,
        B_Up_Right,
        B_Right_Up,
        B_Right_Down,
        B_Down_Left,
        B_Down_Right,
        S_Left_Up,
        S_Left_Down,
        S_Up_Left,
        S_Up_Right,
        S_Right_Up,
        S_Right_Down,
        S_Down_Left,
        S_Down_Right,
        L_Left,
        L_Right,
        L_Up,
        L_Down,
        S_Lock_Left,
        S_Lock_Right,
        S_Lock_Up,
        S_Lock_Down,
    }
    /// <summary>
    /// NUll is 0 and is the default; Flower is 1 and Egg is 2.
    /// </summary>
    public enum ActorItemType
    {
        NUll = 0,
        Flower,//花朵
        Egg,//彩蛋
    }

    /// <summary>
    /// Failure is 0, so an unset AsyncResult reads as Failure, not Pending. Pending is 1 and
    /// Complete is 2.
    /// </summary>
    public enum AsyncResult
    {
        Failure,
        Pending,
        Complete,
    }

    /// <summary>
    /// Click is 0 and the default; Bgm is last, at 3.
    /// </summary>
    public enum AudioType
    {
        Click,
        Popup,
        PopupOnce,
        Bgm
    }
    /// <summary>
    /// None is 0, so a fresh value means neither playing nor paused.
    /// </summary>
    public enum AvPlayState
    {
        None,
        Play,
        Pause,
    }

    /// <summary>
    /// NULL is 0, and every other member has a spaced explicit value. This leaves room between
    /// neighbours, for example ShopUiView = 450 between 400 and 500. MessageBox (2000) and GmUiView
    /// (2100) hold the highest values.
    /// </summary>
    public enum BaseOrder
    {
        NULL,
        MainUiView = 100,
        SettingUiView = 200,
        NoteUiView = 300,
        WordRankUiView = 400,
        ShopUiView = 450,
        StoryLineUiView = 500,
        StoryLineHelpUiView = 600,
        ChapterUiView = 700,
        FullVideoPlayerUIView = 800,
        GameEndUiView = 1000,
        MessageBox = 2000,
        GmUiView = 2100
    }

    /// <summary>
    /// Lock is 0, so an unset BlockState reads as locked. Finished is highest, at 2.
    /// </summary>
    public enum BlockState
    {
        Lock,
        Undone,
        Finished
    }

    /// <summary>
    /// None is 0; LockBlock is last, at 3.
    /// </summary>
    public enum BlockType
    {
        None,
        BigBlock,
        SmallBlock,
        LockBlock,
    }
    /// <summary>
    /// Implicit values: Buy is 0, Buyed 1, Give 2, Exchange 3.
    /// </summary>
    public enum BuyChapterBgToggleType
    {
        Buy,
        Buyed,
        Give,
        Exchange
    }

    /// <summary>
    /// Both values are explicit, so reordering the members does not change them.
    /// </summary>
    public enum BuyChapterButtonStyle
    {
        FirstStyle = 0,
        SecondStyle = 1
    }

    /// <summary>
    /// Total = 3 is numerically First | Second. The enum has no Flags attribute, so it is still
    /// just a separate member.
    /// </summary>
    public enum BuyChapterSetTag
    {
        None = 0,
        First = 1,
        Second = 2,
        Total = 3,
    }
    /// <summary>
    /// Explicit values 0 to 2. BuyChapter is the default.
    /// </summary>
    public enum BuyChapterTabType
    {
        BuyChapter = 0,
        GiveChapter = 1, 
        ExchangeChapter = 2,
    }
    /// <summary>
    /// None is 0; Hide is last, at 3.
    /// </summary>
    public enum BuyItemState
    {
        None,
        CanBuy,
        Buyed,
        Hide,
    }

    /// <summary>
    /// None is 0, the five Left_ members are 1–5 and the five Left_Up_ members are 6–10. Max = 11
    /// equals the number of members before it, so new line types must go before Max to keep that
    /// count right.
    /// </summary>
    public enum ChapterNodeLineType
    {
        None,
        Left_1_1,
        Left_1_2,
        Left_1_3,
        Left_2_1,
        Left_3_1,
        Left_Up_1_1,
        Left_Up_1_2,
        Left_Up_1_3,
        Left_Up_2_1,
        Left_Up_3_1,
        Max
    }
    /// <summary>
    /// Open is 0, so an unset state reads as open. Locked is last, at 3.
    /// </summary>
    public enum ChapterNodeState
    {
        Open,
        Locking,
        Waitting,
        Locked,
    }
    /// <summary>
    /// BigNode is 0 and the default. NullNode is 3, so a default value is not NullNode.
    /// </summary>
    public enum ChapterNodeType
    {
        BigNode,
        SmallNode,
        GeEggNode,
        NullNode,
    }

    /// <summary>
    /// Free is 0, so an unset value reads as free. Purchased is 2.
    /// </summary>
    public enum ChapterPayState
    {
        Free,
        NoPurchase,
        Purchased,
    }

    /// <summary>
    /// Callback carrying the ApolloResult of a token check.
    /// </summary>
    public delegate void CheckTokenResultEvent(ApolloResult result);

    /// <summary>
    /// NotifyDataStoreUpdated receives the store that changed, a string tag for the property and an
    /// array index. It returns nothing, so a subscriber cannot send a result back through this
    /// call.
    /// </summary>
    public interface DataStoreSubscriber
    {
        void NotifyDataStoreUpdated(DataStore SourceDataStore, string PropertyTag, int ArrayIndex);
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. Values start at
    /// LoginDataStore = 1 and run to ShopDataStore = 19, so 0 matches no tag and a default value is
    /// not a member.
    /// </summary>
    enum DataStoreTags
    {
        LoginDataStore = 1,
        PlayerDataStore,
        QTEDataStore,
        NoticeDataStore,
        ShareDataStore,
        StoryLineDataStore,
        VideoDataStore,
        GMDataStore,
        NoteDataStore,
        GameRankDataStore,
        NewGuideDataStore,
        RedPointDataStore,
        MailDataStore,
        QuestDataStore,
        ViewPermissionDataStore,
        PersonInfoDataStore,
        ChapterDataStore,
        WorldRankDataStore,
        ShopDataStore,
    }

    /// <summary>
    /// UGUI_MIN is 0 and is the default; None is 1, not 0. TopResoureBarUIView through
    /// WorldRankUIView take explicit values 2–25.
    /// </summary>
    public enum EAssetID
    {
        UGUI_MIN = 0,
        None,
        TopResoureBarUIView = 2,
        LoginUIView = 3,
        MainUIView = 4,
        NoticeUIView = 5,
        StoryLineEditorUIView = 6,
        StoryLineUIView = 7,
        GameUIView = 8,
        BlockInfoUIView = 9,
        ChapterUIView = 10,
        ChapterPlayUIView = 11,
        UnlockChapterUIView = 12,
        NewGuideTextTipsUIView = 13,
        NewGuideMainUIView = 14,
        NewPlayerVideoUIView = 15,
        GMUIView = 16,
        QTELongPressUIView = 17,
        QTEPressUIView = 18,
        QTESlideUIView = 19,
        QTEOptionsUIView = 20,
        NoteUIView = 21,
        HiddenStoryUIView = 22,
        StoryLineHelpUIView = 23,
        FullVideoPlayerUIView = 24,
        WorldRankUIView = 25,

        /// <summary>
        /// A second block starts at 1000, and the following members count up implicitly to
        /// GameEndHelpMessageBoxUIView = 1027 and UGUI_MAX = 1028. Values 26–999 are not members,
        /// so iterating from UGUI_MIN to UGUI_MAX passes through many undefined values.
        /// </summary>
        GamePauseUIView = 1000,
        MessageBoxUIView,
        MessageBarUIView,
        RequestMsgAlertUIView,
        UploadLogUIView,
        OptionUIView,
        SettingUIView,
        TouristloginUIView,
        GameEndUIView,
        StoryExplorePrizeUIView,
        RankUIView,
        MessageTipsUIView,
        ChapterFriendsUIView,
        ShareUIView,
        CenterTips,
        GameTipsUIView,
        PayTestUIView,        
        BuyChapterMessageBoxUIView,
        ShopUIView,
        OptionTimeOutUIView,
        SendItemUIView,
        ActorCoverUIView,
        ShopSendItemBoxUIView,
        GeEndCoverUIView,
        CoinTipsUIView,
        AreaCheckUIView,
        ChapterExpireTimeUIView,
        GameEndHelpMessageBoxUIView,
        UGUI_MAX,
    }

    /// <summary>
    /// None is 0, and the failure sources run 1–7 in declaration order.
    /// </summary>
    public enum EErrorSource
    {
        None,
        AccountLoginCheckFail, // 账号检查失败
        AccountLoginFail, // 账号登录失败
        ConnectFail, // 网络连接失败
        LoginServerFail, // login服务器登录失败
        SendReceiveMsgFail, // 消息发送或接收失败
        NoNetLoginFail, // 无网络登录失败
        RealNameAuthFail, // 实名认证失败
    }

    /// <summary>
    /// Same length as the first four EventHandlerType members, but a value cast between the two
    /// enums matches names only at 0, 1 and 3. At 2, NetWorkEvent lines up with Stage.
    /// </summary>
    public enum EEventType
    {
        UIEvent,
        GameNetWorkEvent,
        NetWorkEvent,
        UIClickEvent
    }

    /// <summary>
    /// Numeric order follows priority order, None 0 &lt; Low &lt; Medium &lt; High 3, so priorities
    /// can be compared directly as integers.
    /// </summary>
    public enum EGUIWindowPriority
    {
        None,
        Low,
        Medium,
        High
    }
    /// <summary>
    /// NotAssetBundle is 0 and the default; AssetBundleNetwrok is 2.
    /// </summary>
    public enum ELoadResState
    {
        NotAssetBundle,
        AssetBundleLocal,
        AssetBundleNetwrok
    }

    /// <summary>
    /// None is 0; SubmitLocalData is last, at 9. The integer order follows the listed login steps,
    /// so adding a state mid-list renumbers the later ones.
    /// </summary>
    public enum ELoginState
    {
        None, // 空状态
        AutoLoginCheck, // 账号自动登录检查
        UserAccountLogin, // 账号登录中
        NetWorkLogin, // 连接网络中
        TokenCheck, // token检查中
        ReLogin, // 重新登录中
        LoginSuccess, // 登录成功
        LogOut, // 退出状态
        NoNetLogin, // 无网络登录
        SubmitLocalData, // 无网络登录成功后，需要重新提交数据到服务端---没有可提交的数据也需要走这个流程
    }
    /// <summary>
    /// ALL = 3 is just the next value, not a combination of the others.
    /// </summary>
    public enum ELoginTimeOutType
    {
        Account,
        LoginMsg,
        SubmitLocalData,
        ALL,
    }
    /// <summary>
    /// None is 0; NonRenewingSubscription is 3.
    /// </summary>
    public enum EPayType
    {
        None,
        PayDiamond,     // 钻石
        PayDirect,      // 直接计费
        NonRenewingSubscription,        //一次性订阅
    }
    /// <summary>
    /// Login_Start (90000) and Login_End (90100) bracket the assigned login codes 90001–90007.
    /// Values 90008–90099 are unassigned, and None is 0.
    /// </summary>
    public enum EWe6ErrorCode
    {
        None = 0,
        Login_Start = 90000,
        AccountLoginTimeOut = 90001,        //------------账号容器SDK登录超时---------
        LoginReqTimeOut = 90002,            //-------------钱辅登录超时---------------
        GiveUpReconnect = 90003,            //------------放弃重连---------------
        MsgDiscard = 90004,                 //------------消息丢弃---------------
        LocalTokenInvalid=90005,            //------------本地token失效需要重新登录--------------
        LoginServerFail=90006,              //------------登陆服务器失败--------------
        ReqPlayerInfoError=90007,           //------------请求角色信息失败--------------
        Login_End=90100,
    }
    /// <summary>
    /// Close is 0, so an unset close type reads as Close.
    /// </summary>
    public enum EWindowCloseType
    {
        Close,
        Confirm,
        Cancel
    }

    /// <summary>
    /// None is -1, so a zero or default EndType is Normal, not None. GeEnd through BeNotEnd take
    /// 1–4.
    /// </summary>
    public enum EndType
    {
        None = -1,
        Normal = 0,     //普通end
        GeEnd,          //答疑篇end
        BeEnd,          //BEend
        TotalEnd,       //总end
        BeNotEnd,
    }

    /// <summary>
    /// Note is 0 and the default; Rank is 1.
    /// </summary>
    public enum EnterSendType
    {
        Note,
        Rank
    }
    /// <summary>
    /// No member is 0, so default(EventCode) is not a defined code. Error codes are 5001–5008,
    /// success codes 2001–2007 and failure codes 4001–4007, with 4006 unassigned.
    /// </summary>
    public enum EventCode
    {
        UNKNOWN = 5001,//未知错误码
        PARAMETER_ERROR = 5002,//参数错误
        SDK_UN_INIT_ERROR = 5003,//SDK未初始化错误
        UNKNOWN_NET_ERROR = 5004,//连接服务器失败
        GET_USER_ERROR = 5005,//获取用户失败
        PAY_PROGRESS_ERROR = 5006,//支付处理中
        SDK_INIT_ERROR = 5007,//初始化失败
        RE_LOGIN_ERROR = 5008,// 重新登录失败,可能是trouble数据过期或错误

        PAY_SUCCESS = 2001,//支付完成
        GET_USER_SUCCESS = 2002,//登录成功
        LOGIN_SUCCESS = 2003,//注册成功
        LOGOUT_SUCCESS = 2004,//登出成功
        RE_LOGIN_SUCCESS = 2005,//重新登录成功
        QUEUED_WAIT_SUCCESS = 2006,//排队中
        GET_CHANNEL_NOTICE_SUCCESS = 2007,//渠道公告返回信息成功
        PAY_FAIL = 4001,//支付失败
        GET_USER_FAIL = 4002,//获取用户失败
        LOGIN_FAIL = 4003,//注销失败
        LOGOUT_FAIL = 4004,//注销失败
        RE_LOGIN_FAIL = 4005,//重新登录失败
        GET_CHANNEL_NOTICE_FAIL = 4007,//渠道公告返回信息失败
    }

    /// <summary>
    /// Max_Count = 4 equals the number of handler kinds before it, so new kinds must go before it
    /// for it to stay a count.
    /// </summary>
    public enum EventHandlerType
    {
        UI,
        GameNetWork,
        Stage,
        UIClick,
        Max_Count
    }

    /// <summary>
    /// None = 0 is the default. VideoPath has an explicit fixed value rather than the next one in
    /// sequence.
    /// </summary>
    public enum ExceptionTag
    {
        None = 0,
        VideoPath = 0x0001B5B6,
    }

    /// <summary>
    /// NULL is 0, so an unset value matches none of Day, Week or Global.
    /// </summary>
    public enum ExplorType
    {
        NULL,
        Day,
        Week,
        Global
    }

    /// <summary>
    /// Flags are sequential indices 0–10, not bit masks, and Count = 11 equals the number of flags.
    /// New flags must go before Count for it to still size an indexed collection.
    /// </summary>
    public enum GamePlayFlag
    {
        IsPlayerOk,
        IsNeedCacheM3U8,
        IsStartRender,
        IsOutFirstLoadTips,
        IsMuteTips,
        IsClearTextureCache,
        IsUseWifiTips,
        IsChangeClarity,
        IsPlayerPause,
        IsReconnecting,
        IsStartPlay,
        Count,
    }


    /// <summary>
    /// APPAPK is 0 and the default; ResIfs is 1.
    /// </summary>
    public enum GameResVerType
    {
        APPAPK,
        ResIfs,
    }

    /// <summary>
    /// Achievement is 0 and the default.
    /// </summary>
    public enum GameTipsType
    {
        Achievement,
        StoryLinePrize,
    }

    /// <summary>
    /// Only 1, 2 and 6 are members. 0 and 3–5 are undefined, so a default GameUpdateType matches no
    /// update kind.
    /// </summary>
    public enum GameUpdateType
    {
        ForcedUpdate = 1,           //强制更新
        SelectUpdate,               //选择更新
        DiffpatchForceUpdate = 6,   //资源强制更新
    }

    /// <summary>
    /// Callback with an ApolloResult, a bool named alertMsg and a Deploy.Msg.Types.Cmd_C2G value
    /// named mCmd.
    /// </summary>
    public delegate void GiveupReConnectedEvent(ApolloResult result, bool alertMsg, Deploy.Msg.Types.Cmd_C2G mCmd);
    /// <summary>
    /// Pooled objects implement OnRecycle, which returns a bool to the pool.
    /// </summary>
    public interface IMemoryPoolObject
    {
        bool OnRecycle();
    }
    /// <summary>
    /// The constraint limits T to IMemoryPoolObject types, so any T can be asked to OnRecycle.
    /// Alloc takes one int parameter, and Recycle returns a bool.
    /// </summary>
    public interface IMemoryPool<T> where T : IMemoryPoolObject
    {
        bool Recycle(T obj);
        T Alloc(int param);
    }
    /// <summary>
    /// Every member is keyed by a url string. In both download methods cacheHit is passed by ref,
    /// so the caller must assign it before the call, and persistanceData defaults to true.
    /// </summary>
    public interface INetworkTextureManager
    {
        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="url">图片对应的Url</param>
        /// <param name="callback">结束后的回调函数</param>
        /// <param name="cacheHit">输出参数，指示是否需要走异步流程（不走异步流程，就不会调用回调函数）</param>
        /// <param name="isHeadFrame">是否是头像框，如果是头像框，会进行ProcessFrameResv2的处理</param>
        /// <returns>返回值true表示合理，网络图片管理器接受此任务。false表示不合理</returns>
        bool DownloadTexture(string url, NetworkTextureManager.DownloadTextureCallback callback, ref bool cacheHit, bool persistanceData = true, bool isHeadFrame = false);
        /// <summary>
        /// Takes the url together with a callback, matching the pair given to a download call, so
        /// the caller needs the same callback instance to cancel.
        /// </summary>
        bool CancelDownTexture(string url, NetworkTextureManager.DownloadTextureCallback callback);

        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="url">Assetbundle对应的url</param>
        /// <param name="callback">结束后的回调函数</param>
        /// <param name="cacheHit">输出参数，指示是否需要走异步流程（不走异步流程，就不会调用回调函数）</param>
        /// <returns>返回值true表示合理，网络图片管理器接受此任务。false表示不合理</returns>
        bool DownloadTextureFromBundle(string url, NetworkTextureManager.DownloadTextureCallback callback, ref bool cacheHit, bool persistanceData = true);
        /// <summary>
        /// AddReference and RemoveReference both take only the url string.
        /// </summary>
        void AddReference(string url);

        void RemoveReference(string url);
        /// <summary>
        /// 清空所有缓存
        /// </summary>
        bool Clear();

        /// <summary>
        /// Receives the elapsed time as a float on each call.
        /// </summary>
        void Tick(float deltaTime);
        /// <summary>
        /// 重置（清空资源和请求队列）
        /// </summary>
        void Reset();

        /// <summary>
        /// 释放manager
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Reports through a bool whether any tasks are still pending.
        /// </summary>
        bool HasPenddingTask();

        /// <summary>
        /// Returns a Texture2D for the given url.
        /// </summary>
        Texture2D GetCache(string url);
        /// <summary>
        /// 缓存非网络图片
        /// </summary>
        /// <returns>输入的texture是否需要自行管理</returns>
        bool SetCache(string url, Texture2D texture);
        /// <summary>
        /// secondsBefore defaults to 0 when omitted.
        /// </summary>
        void OptimizeFiles(int secondsBefore = 0);
        void PrintStats();

        /// <summary>
        /// isBundle defaults to false, which selects the non-bundle form of the url.
        /// </summary>
        void Preload(string url, bool isBundle = false);
    }

    /// <summary>
    /// The loaded asset arrives as System.Object, so listeners must cast it to the type they
    /// expect.
    /// </summary>
    public delegate void IResMgrAssetsLoadListener(string assetName, System.Object asset);

    /// <summary>
    /// Handler that receives which timeout occurred as an ELoginTimeOutType.
    /// </summary>
    public delegate void LoginTimeOutEventHandler(ELoginTimeOutType etype);
    /// <summary>
    /// Both values are explicit: 0 and 1.
    /// </summary>
    public enum LoginType
    {
        LOGIN_TYPE_MAIN = 0,
        LOGIN_TYPE_GAME_CENTER = 1,
    };

    /// <summary>
    /// LOGIN_TYPE_DEFAULT is 0, so an unset value selects the default login route.
    /// </summary>
    public enum LoginTypeEx
    {
        LOGIN_TYPE_DEFAULT = 0, //默认方式 微信 - QQ 先TP后code

        LOGIN_TYPE_GAME_CENTER_WX = 1, //微信游戏礼包中心
        LOGIN_TYPE_GAME_CENTER_QQ = 2, //QQ游戏礼包中心
    };
    /// <summary>
    /// OKCancel is 0 and the default, and None is last at 4, so an unset value is not None.
    /// </summary>
    public enum MessageBoxButtonsType
    {
        OKCancel,
        OK,
        OKClose,
        OKCancelClose,
        None
    }
    /// <summary>
    /// Has only two results, OK (0) and Cancel (1), so handlers get no separate value for closing.
    /// </summary>
    public enum MessageBoxResult
    {
        OK,
        Cancel
    }

    /// <summary>
    /// Callback that receives the chosen MessageBoxResult.
    /// </summary>
    public delegate void MessageBoxResultEvent(MessageBoxResult result);

    /// <summary>
    /// Explicit values 0–2, with None as the default.
    /// </summary>
    public enum MsgDiscardScene
    {
        None = 0,
        Main = 1,
        All = 2
    }
    /// <summary>
    /// Callback carrying the ApolloResult plus an error text string.
    /// </summary>
    public delegate void NetConnectFailEvent(ApolloResult result, string errtxt);

    /// <summary>
    /// Callback carrying the ApolloResult of a connection attempt.
    /// </summary>
    public delegate void NetConnectedEvent(ApolloResult result);

    /// <summary>
    /// Callback that receives the NetMsgInfo of a discarded message.
    /// </summary>
    public delegate void NetMsgDiscardEvent(NetMsgInfo msg);
    /// <summary>
    /// WaitToSend is 0, so a new value starts before sending. WaitResponse is 1 and Discard is 2.
    /// </summary>
    public enum NetMsgState
    {
        WaitToSend,
        WaitResponse,
        Discard,
    }

    /// <summary>
    /// None = 20 sits above the numbered members, while GameSelect_1 = 1 starts the implicit run. 0
    /// is not a member, so default(NewGuideTextTipsType) is neither None nor any tip.
    /// </summary>
    public enum NewGuideTextTipsType
    {
        None = 20,
        GameSelect_1 = 1,
        BE_1,
        BE_2,
        StoryLine_1,
        Chapter_1,
        UnlockChapter_1,
        UnlockChapter_2,
        UnlockChapterFree,
        ReviveFree,//复活新手引导
        NewPlayer,//开始新手引导
        PlayedVideo,//播放新手vei
        IsFisrtStartGame = 11,          //是否第一次进入关卡
        StoryLine_2,
    }

    /// <summary>
    /// type defaults to 0, which is not a NoticeType member and is not None (-1), so a new NoticeMsg
    /// must have its type set.
    /// </summary>
    public class NoticeMsg
    {
        public NoticeType type;
        public string MsgTitle;
        public string MsgContent;
        public string ContentUrl; //用于无url时，标记内容的url。如无需url，则内容和url保持一致
        public string MsgUrl;
        //下载完成之后置为true
        public bool IsPicHaveLoad;
        public int jump_type; //跳转类型
    }
    /// <summary>
    /// None is -1, so a zero or default value is Showing. FinishAll is highest, at 3.
    /// </summary>
    public enum NoticeShowState
    {
        None = -1,
        Showing,
        WaitingForDownload,
        ReadyForNext,
        FinishAll
    }
    /// <summary>
    /// Picture is set to 1, so Text is 2 and Url is 3.
    /// </summary>
    public enum NoticeType
    {
        None = -1,
        Picture = 1,
        Text,
        Url,
    }
    /// <summary>
    /// None is 0; Festival is 2.
    /// </summary>
    public enum NoticeUIInitState
    {
        None,
        Normal,
        Festival,
    }
    /// <summary>
    /// Direct_X_Right is 0 and the default.
    /// </summary>
    public enum OneDirectionAdapterType
    {
        Direct_X_Right,
        Direct_X_Left,
        Direct_Y_Top,
        Direct_Y_Bottom
    }
    /// <summary>
    /// Option is 0 and the default; Qte is 1.
    /// </summary>
    public enum OptionTimeOutType
    {
        Option,// 剧情选项倒计时
        Qte,// qte倒计时
    }
    /// <summary>
    /// None is -1 and the other members are set explicitly to 0–2, so an unset value reads as
    /// Loading.
    /// </summary>
    public enum PictureLoadingState
    {
        None = -1,
        Loading = 0,
        FinishOne = 1,
        FinishAll = 2
    }
    /// <summary>
    /// Shares None, Login and Main at 0–2 with SceneType, but its value 3 is Game where SceneType
    /// has Empty.
    /// </summary>
    public enum BrivetorSceneType
    {
        None,
        Login,
        Main,
        Game
    }
    /// <summary>
    /// Null is 0 and the default.
    /// </summary>
    public enum RandomChangeBGType
    {
        Null,
        LoginUI,
        MainUI
    }

    /// <summary>
    /// Unlike the other login callbacks, this one receives an ApolloRealNameAuthResult rather than
    /// an ApolloResult.
    /// </summary>
    public delegate void RealNameAuthEvent(ApolloRealNameAuthResult result);
    /// <summary>
    /// None is 0, and Base through Top rise from 1 to 4, so integer comparisons follow the listed
    /// layer order.
    /// </summary>
    public enum ReciveRemoteCommandLayer
    {
        None,
        Base,
        Buttom,
        Middle,
        Top,
    }

    /// <summary>
    /// Each press variant directly follows its key: Left 3 and LeftPress 4, Right 5 and RightPress
    /// 6, Ok 8 and OkPress 9. Up, Down, Back and Menu have no press variant.
    /// </summary>
    public enum RemoteKeyEvent
    {
        None,
        Up,
        Down,
        Left,
        LeftPress,
        Right,
        RightPress,
        Back,
        Ok,
        OkPress,
        Menu,
    }
    /// <summary>
    /// None is 0; Empty is 3.
    /// </summary>
    public enum SceneType
    {
        None,
        Login,
        Main,
        Empty
    }

    /// <summary>
    /// Null is 0 and the default; Note is 4.
    /// </summary>
    public enum ShareFrom
    {
        Null,
        Rank,
        Game,
        GameEnd,
        Note
    }
    /// <summary>
    /// None is 0, so an unset state is neither Active nor UnActive.
    /// </summary>
    public enum SmallBlockState
    {
        None,
        Active,
        UnActive,
    }
    /// <summary>
    /// None is 0 and MAX is 32, one past UI_Flower_Get = 31, so MAX equals the number of members
    /// before it. New tags must go before MAX to keep that true.
    /// </summary>
    public enum SoundTags
    {
        None,
        /// <summary>
        /// Bgm
        /// </summary>
        LoginUI_BGM,///登录背景音乐
        MainMenu_BGM,///主菜单背景音乐
        BEUI_BGM,///BEUI背景音i乐
        CompleteUI_BGM,///通关BGM
        VictoryUI_BGM,///胜利界面BGM
        UI_back,
        NormalButton_Press,///案件 游戏方案 故事线列表 商店按钮
        CloseButton_Press,///关闭按钮按下
        HintPopUp_Display,///提示弹框
        LocationButton_Press,///章节按钮
        PaymentButton_Press,///充值按钮
        PlayButton_Press,///试玩按钮
        ProgressBar_FX,///进度条
        RewardFlash_FX,///获得时
        SlideBehavior_Slide, ///滑动动作
        StoryChoice_Press,///故事线剧情选项
        Storyline_Slide,///故事线滑动音效
        Timer_Display,///倒计时音效
        TitleText_Display,
        WeaponButton_Press,///武器按钮按下
        LongPressButton_Hold, ///长按
        LongPressButton_Success, ///长按 成功
        LoginUI_Jingle, //登录界面第一次打开
        UI_Unlock, //解锁音效
        RankGold_Give, //赠送金币
        RankGold_Receive,//领取金币
        RankGold_Warn, //金币不足（购买截图 金币支付）
        UI_QTE_NormalPress,
        UI_QTE_Slide,
        UI_Egg_Get,
        UI_Flower_Get,
        MAX
    }
    /// <summary>
    /// Available is 0, so an unset state reads as available.
    /// </summary>
    public enum StoryGiftState
    {
        Available,
        UnAvailable,
        Achieved,
    }

    /// <summary>
    /// Invalid is 0 and the default, and the listed states run in order to Complete at 9.
    /// </summary>
    public enum SystemState
    {
        Invalid,
        PreInit,
        Initializing,
        WaitingToRun,
        Running,
        Reset,
        ChangeLocalization,
        ShuttingDown,
        Relogin,
        Complete
    }

    /// <summary>
    /// None_Vip is -1, so a zero or default value is GuestLogin. TypeMaxCount = 10 equals the
    /// number of members from GuestLogin up, not counting None_Vip.
    /// </summary>
    public enum TencentVipType
    {
        None_Vip = -1,
        GuestLogin,
        QQ_Vip,
        QQ_SVip,
        TXSP_VIP,
        TXSP_Center_Login,
        QQ_Center_Login,
        WX_Center_Login,
        XinYue_Centent_Login,
        WaiFaChannelReward, 
        EManUping, // 俄罗斯一键辅助
        TypeMaxCount,
    }

    /// <summary>
    /// NULL is 0; Downed is 2.
    /// </summary>
    public enum TextureDownState
    {
        NULL,
        Downing,
        Downed
    }

    /// <summary>
    /// NULL is 0; Saved is 2.
    /// </summary>
    public enum TextureSaveState
    {
        NULL,
        Saveing,
        Saved
    }

    /// <summary>
    /// NULL is 0, so an unset type is neither Local nor Url.
    /// </summary>
    public enum TextureType
    {
        NULL,
        Local,
        Url
    }

    /// <summary>
    /// Callback that receives the new time as a string and a bool named nodeOpen.
    /// </summary>
    public delegate void TimeChangedDelegate(string newTime, bool nodeOpen);

    /// <summary>
    /// Parameterless callback with no return value.
    /// </summary>
    public delegate void TimerDelegate();

    /// <summary>
    /// None is -1, so a zero or default source is Normal. TvCdk is 1.
    /// </summary>
    public enum TvChapterBuySource
    {
        None = -1,
        Normal, // 通过普通方式购买
        TvCdk,  // 通过电视Cdk兑换
    }

    /// <summary>
    /// OnlyUI is 0 and the default; UIAndEffect is 2.
    /// </summary>
    public enum UIDepthType
    {
        OnlyUI,
        OnlyEffect,
        UIAndEffect
    }

    /// <summary>
    /// Each constant's value repeats its field name. C# const values are copied into the assemblies
    /// that reference them, so a changed string reaches those assemblies only when they are
    /// rebuilt.
    /// </summary>
    public static class UNN_ActorCoverUIView
    {
        public const string m_ActorImg = "m_ActorImg";
        public const string m_LocalSave = "m_LocalSave";
        public const string m_BtnClose = "m_BtnClose";
    }

    /// <summary>
    /// Ten node-name constants, each equal to its own field name.
    /// </summary>
    public static class UNN_AreaCheckUIView
    {
        public const string m_loginBg = "m_loginBg";
        public const string m_VersionText = "m_VersionText";
        public const string m_UserAgreement = "m_UserAgreement";
        public const string m_gouBtn = "m_gouBtn";
        public const string m_gougou = "m_gougou";
        public const string m_ServerBtn = "m_ServerBtn";
        public const string m_PrivacyBtn = "m_PrivacyBtn";
        public const string m_InputPanel = "m_InputPanel";
        public const string m_AgreementTips = "m_AgreementTips";
        public const string m_StartBtn = "m_StartBtn";
    }

    /// <summary>
    /// Six node-name constants, each equal to its own field name.
    /// </summary>
    public static class UNN_BlockInfoUIView
    {
        public const string m_BGButton = "m_BGButton";
        public const string m_Root = "m_Root";
        public const string m_Pic = "m_Pic";
        public const string m_NameText = "m_NameText";
        public const string m_ContentText = "m_ContentText";
        public const string m_PlayButton = "m_PlayButton";
    }

}
