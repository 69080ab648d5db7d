/*
 * UI event IDs grouped by feature into numeric blocks. An explicit value opens most blocks (100,
 * 150, 200, 250, 300 and so on). Each member without a value is one more than the member before
 * it, so inserting a member inside a block shifts every later implicit value in that block.
 */
using UnityEngine;

public enum UIEventEnum
{
	/// <summary>
	/// The login block runs from None (0) to NoticeUI_NoticeFinish_StartLogin (17), which leaves a
	/// gap before 100.
	/// </summary>
	None,
    Login_OnConnect,
    Login_OnReConnect,
    Login_OnDisConnect,
    Login_OnError,
    Login_OnRouteChanged,
    Login_OnWeChatTokenRefresh,
    Login_OnSelectServerItem,
    Login_ServerListClick,  //选择了具体的serverinfo
	Login_Success,          //登陆成功
    Login_ShowDesc,

    Net_GiveUpReconnect,
    MsgDiscardByTimeOut,

	WakeupInfoMsgBack,		//微信唤端会面返回

	AutoWXGameCneterLogin,
    PlayerNotLogin, // 不是登陆状态
    GuestComeinLogin, // 临时账号登陆
    NoticeUI_NoticeFinish_StartLogin,

	Real_Name_Auth_Succ = 100,
	Real_Name_Auth_Fail = 101,
	

	GM_Receive_GMCommandRes = 150,
	GM_CuilistChanged = 151,    //更新了cuilist
    OnApplicationPause = 200,
    OnApplicationFocus = 201,
    CalculateM3u8Duation = 202,
    StoryLine_StartGame = 203,
    StoryLine_CurBlockPath = 204,
    StoryLine_GetChapterInfo = 205,     //请求得到章节
    StoryLine_UnlockChapter = 206,      //解锁一个章节
    StoryLine_GetSettleReward = 207,
    StoryLine_RecvSettleRewardRes = 208,

	//MainUI
	MainUI_UpdateCoin = 209,
	RedPoint_Update = 210,

	//视频
	OnStoryChoose = 211,
	OnSettingBack = 212,
	OnStoryLineBack = 213,
	TotalOnlineCount = 214,
	ChangeUrlFinished = 215,
    VideoError = 216,
    PlaybackStateDidChanged = 217,
    VideoShutDown = 218,
    /// <summary>
    /// From here to PlayChangeBlock the values are written out (219 to 224), so reordering these
    /// lines keeps their numbers.
    /// </summary>
    StopVideoAndGoBack=219,
    SeekComplete=220,
    ValueForKeyPath =221,
    AudioIntterruped = 222,
    ChangePlayState = 223,
    PlayChangeBlock = 224,
	//制作UI
	UPLoad_ListItem_Init = 250,
	UPLoad_ListItem_Selected = 251,

    //GameEnd
    GameEnd_GameEndEvent = 300,
    /// <summary>
    /// Implicit values count on from 300, so this is 301 and GameEnd_DeathReasonUpdate is 305.
    /// </summary>
    GameEnd_ReliveEvent,
    GameEnd_NextChapterEvent,
    GameEnd_NextChapterFailGotoStoryLine,
    GameEnd_GetSettleReward,
    GameEnd_DeathReasonUpdate,
	//ShareUI
	ShareUI_ShareFinish = 350,
	ShareUI_RefreshedPhoto,
    /// <summary>
    /// Follows ShareUI_RefreshedPhoto (351), but has its own explicit 400.
    /// </summary>
    Novice_Refresh = 400,
    //Game
    Game_OptionSelected = 401,
    Game_OptionBack,


    RankUI_PlayerBaseRefresh = 450,
    RankUI_SCrollListChange,
    RankUI_SCrollListSelect,
    RankUI_RequestRankCallBack,
	ChapterRankUI_SCrollListChange,
    ChapterRankUI_SCrollListSelect,
    WorldRankUI_DoCallRes,
    WorldRankUI_StartDrop,
    MainUI_ComeInMainUI = 500,  //进入mainui其他ui关闭时通知mainui

    /// <summary>
    /// No explicit value, so this is 501, one past MainUI_ComeInMainUI.
    /// </summary>
    QTE_Mask_Clicked,
    //NoteUI
	NoteUI_GetNewQuestEvent = 550,//新增任务提示事件
    /// <summary>
    /// The NoteUI and Shop members after 550 take 551 through 556.
    /// </summary>
    NoteUI_SCrollListSelect,
    NoteUI_StartDrop,
    NoteUI_HiddenVideoStartPress,
    NoteUI_HiddenVideoEndPress,
    ShopUI_StartPress,
    ShopUI_EndPress,
    
    UI_Offline_GiveUP = 800,
    /// <summary>
    /// Counts on from 800, so UI_ConnectFailed is 801 and UI_Logout_Kicked is 802.
    /// </summary>
    UI_ConnectFailed,
    UI_Logout_Kicked,
    //NetState
    Net_NetStateModeChange = 1100,
    Net_NetStateSubmitFinish,
    GameUI_ShowNeedNetMsg,

    Note_Back = 1300,
    WorldRank_Back,
    BuyChapter_Back,
    GameTips = 1400,
    /// <summary>
    /// Counting on from GameTips (1400), NewUserRegister ends up at 1415.
    /// </summary>
    AchievementUpdate,
    PayCallBack,
    OnResGetShopInfo,
    DirectBuyOrderRes,
    DirectBuyOrder,
	PayDirectBuySuccess,
    PayResult,
    OnChapterOfPlayerRes,
    OnGetQuestReward,
    OnGetCdk,
    OnBuyCdk,
    WeiboShareSuccess,
    WeiboShareFail,

    RemoteControlCommand,  //远程控制遥控器

    NewUserRegister,

	/// <summary>
	/// Set explicitly to one past NewUserRegister (1415). A member added just above Max without
	/// raising it would also get 1416.
	/// </summary>
	Max=1416,
}
