/*
 * Holds the game's shared settings as static members: numeric limits and event ids, a reference
 * screen size, UI resource paths and colors, version strings, release environment values,
 * user-facing text and server identifiers. Almost all of it is fields or constants read directly.
 * The one piece of logic is AssetPath, which builds an integer-to-path table on its first lookup
 * and picks two of its entries by platform. Static fields that are not const or readonly can be
 * reassigned at run time by any caller. Const values are copied into the calling code when that
 * code is compiled.
 */
using UnityEngine;
using System.Collections.Generic;

namespace brivetor
{
    public class CommonDefine
    {
        public const int LOGWRITE_LISTCOUNT_MAX = 80;
        public const int LOGWRITE_SAVE_DAYS = 5;
        public const int NetlessUpdateManagerMaxTime = 15;
        /// <summary>
        /// STANDARD_WIDTH and STANDARD_HEIGHT are getters that return fixed values, 640 and 1136.
        /// Unlike const, they are read at run time and cannot be used in constant expressions.
        /// Width is less than height, a ratio of 640/1136 ≈ 0.563.
        /// </summary>
        public static float STANDARD_WIDTH
        {
            get { return 640; }
        }

        public static float STANDARD_HEIGHT
        {
            get { return 1136; }
        }

        public static string QQ_APPID = "YOUR_QQ_APPID";
        
        private static string QQ_APPKEY = "YOUR_QQ_APPKEY";
        
        public static string WX_APPID = "YOUR_WX_APPID";
        
        private static string MSDK_KEY = "YOUR_MSDK_KEY";

        public static string UpdateResUIViewPath = "UI/UpdateRes/UpdateResUIView";

        public static string UpdateResNoticeUIViewPath = "UI/UpdateRes/UpdateResNoticeUI";

        public static string UpdateResMessageBoxUIViewPath = "UI/UpdateRes/UpdateResMessageBoxUI";

        public static string PrivacyPopUIViewUIViewPath = "UI/LoginUIView/PrivacyPopUIView";

        public static string UIViewCloseBtnName = "m_BtnClose";

        public const uint NetEventTimeOutID = 1; //请求超时ID

        public const uint NetEventGiveUpID = 2;  //放弃请求 ，比如正在请求还再请求,将丢弃之前的请求

        public const uint NetEventMaxID = 1000;  //系统定的EventId 最大数量

        public static float UIBasePopWindowBgAlpha = 205;

        /// <summary>
        /// Each channel is a hex byte divided by 255f to give Unity's 0..1 range; for example, 0xAF
        /// / 255f ≈ 0.686. The three-argument constructor leaves alpha at 1.
        /// </summary>
        public static Color s_Common_List_DefautFontColor = new Color(0xAF / 255f, 0xAF / 255f, 0x87 / 255f);

        /// <summary>
        /// The fourth argument sets alpha to 90 / 255f ≈ 0.353, so this color is partly
        /// transparent.
        /// </summary>
        public static Color s_Common_Title_OutLineColor = new Color(0xC7 / 255f, 0xBF / 255f, 0x3C / 255f, 90 / 255f);

        /// <summary>
        /// A shift of one unit along positive x and one unit along negative y.
        /// </summary>
        public static Vector2 s_Common_Title_EffectDistance = new Vector2(1f, -1f);
    }

    /// <summary>
    /// Maps integer asset ids to resource paths through one shared instance created on first use.
    /// The table is filled once and not changed after that.
    /// </summary>
    public class AssetPath
    {
        private Dictionary<int, string> AssetPathDic = new Dictionary<int, string>();

        private static AssetPath _instance = null;

        /// <summary>
        /// An instance made with this public constructor has an empty table, because init runs only
        /// for the shared instance inside GetAssetPath.
        /// </summary>
        public AssetPath()
        {
        }

        /// <summary>
        /// The first call creates and fills the table; later calls only look ids up. An unknown id
        /// returns string.Empty rather than throwing. For example, GetAssetPath(4) gives
        /// "Prefabs/UI/FirstPage/MainUIView", while GetAssetPath(2) gives an empty string, so an
        /// empty result is how a miss shows.
        /// </summary>
        public static string GetAssetPath(int assetID)
        {
            if (_instance == null)
            {
                _instance = new AssetPath();
                _instance.init();
            }

            if (_instance.AssetPathDic.ContainsKey(assetID))
            {
                return _instance.AssetPathDic[assetID];
            }

            return string.Empty;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so each id may be added only
        /// once. The ids are not in numeric order and fall into two ranges: small numbers and
        /// numbers from 1001 up.
        /// </summary>
        private void init()
        {
            AssetPathDic.Add(3, "UI/LoginUIView/LoginUIView");
            AssetPathDic.Add(4, "Prefabs/UI/FirstPage/MainUIView");
            AssetPathDic.Add(1006, "UI/SettingUIView");
            AssetPathDic.Add(1007, "UI/LoginUIView/TouristloginUIView");
            AssetPathDic.Add(8, "Prefabs/UI/MainWindow/GameUIView");
            AssetPathDic.Add(6, "Prefabs/UI/StoryLineEditorUIView");
            AssetPathDic.Add(1001, "UI/MessageBox/MessageBoxUIView");
            AssetPathDic.Add(1014, "UI/MessageBox/CenterTipsUIView");
            AssetPathDic.Add(1003, "UI/MessageBox/RequestMsgAlertUIView");
            AssetPathDic.Add(7, "Prefabs/UI/StoryLineNew/StoryLineUIView");
            AssetPathDic.Add(23, "Prefabs/UI/StoryLineNew/StoryLineHelpUIView");
            AssetPathDic.Add(1004, "UI/UploadLogUIView");
            AssetPathDic.Add(16, "Prefabs/UI/GMUIView");
            AssetPathDic.Add(1005, "Prefabs/UI/OptionUIView");
            AssetPathDic.Add(18, "Prefabs/UI/QTE/QTEPress");
            AssetPathDic.Add(17, "Prefabs/UI/QTE/QTELongPress");
            AssetPathDic.Add(19, "Prefabs/UI/QTE/QTESlide");
            AssetPathDic.Add(20, "Prefabs/UI/QTE/QTEOptions");
            AssetPathDic.Add(1008, "UI/GameEndUIView");
            AssetPathDic.Add(9, "Prefabs/UI/StoryLineNew/BlockInfoUIView");
            AssetPathDic.Add(11, "Prefabs/UI/StoryLineNew/ChapterPlayUIView");
            AssetPathDic.Add(10, "Prefabs/UI/StoryLineNew/ChapterUIView");
            AssetPathDic.Add(12, "Prefabs/UI/StoryLineNew/UnlockChapterUIView");
            AssetPathDic.Add(1009, "Prefabs/UI/StoryLineNew/StoryExplorePrizeUIView");
            AssetPathDic.Add(21, "UI/Note/NoteUIView");
            AssetPathDic.Add(22, "UI/Note/HiddenStoryUIView");
            AssetPathDic.Add(13, "Prefabs/UI/Guide/NewGuideTextTipsUIView");
            AssetPathDic.Add(14, "Prefabs/UI/Guide/NewGuideMainUIView");
            AssetPathDic.Add(1010, "UI/RankUIView");
            AssetPathDic.Add(1011, "UI/MessageBox/MessageTipsUIView");
            AssetPathDic.Add(1015, "UI/MessageBox/GameTipsUIView");
            AssetPathDic.Add(1012, "UI/ChapterFriendsUIView");
            AssetPathDic.Add(5, "UI/NoticeUIView");
            AssetPathDic.Add(1013, "UI/Note/ShareUIView");
            AssetPathDic.Add(15, "Prefabs/UI/Guide/NewPlayerVideoUIView");
            AssetPathDic.Add(24, "UI/Note/FullVideoPlayerUIView");
            AssetPathDic.Add(1016, "UI/PayTestUI/PayTestUIView");
            AssetPathDic.Add(1018, "UI/Shop/ShopUIView");
            AssetPathDic.Add(1019, "UI/Game/OptionTimeOutUIView");
            AssetPathDic.Add(1020, "UI/MessageBox/SendItemUIView");
            AssetPathDic.Add(1022, "UI/MessageBox/ShopSendItemBoxUIView");
            AssetPathDic.Add(1021, "UI/WorldRank/ActorCoverUIView");
            AssetPathDic.Add(1023, "Prefabs/UI/StoryLineNew/GeEndCoverUIView");
            AssetPathDic.Add(1024, "Prefabs/UI/FirstPage/CoinTipsUIView");
            AssetPathDic.Add(1025, "Prefabs/UI/FirstPage/AreaCheckUIView");
            AssetPathDic.Add(1027, "UI/GameEndHelpMessageBoxUIView");
            AssetPathDic.Add(1026, "UI/MessageBox/ChapterExpireTimeUIView");

            // Ids 25 and 1017 get paths ending in IOS when UIUtil.IsIosPlatform is true. The check
            // runs once, at the first lookup, so the chosen paths stay fixed for the rest of the
            // run.
            if (UIUtil.IsIosPlatform)
            {
                AssetPathDic.Add(25, "UI/WorldRank/WorldRankUIViewIOS");
                AssetPathDic.Add(1017, "UI/MessageBox/BuyMessageBoxUIViewIOS");
            }
            else
            {
                AssetPathDic.Add(25, "UI/WorldRank/WorldRankUIView");
                AssetPathDic.Add(1017, "UI/MessageBox/BuyMessageBoxUIView");
            }
        }
    }

    /// <summary>
    /// AppVersion and ResVersion are separate fields, although equal here, so either can change
    /// without the other. SvnVersion is a ulong, not a string.
    /// </summary>
    public class GameVersionDefine
    {
        public static string AppVersion = "1.0.2.0";
        
        public static string ResVersion = "1.0.2.0";

        public static string BuildVersion = "0";

        public static ulong SvnVersion = 1000;
    }

    public class CommonReleaseTestEnironment
    {
        /// <summary>
        /// Starts as ProductionServer. Because it is a plain static and not const, other code can
        /// change it at run time.
        /// </summary>
        public static UpdateServerType updateServerType = UpdateServerType.ProductionServer;
        
        public static string AppStoreURL = "https://itunes.apple.com/cn/app/id1459076631";

        public static string AppOfTreasureURL = "https://itunes.apple.com/cn/app/id1459076631";

        /// <summary>
        /// OFFER_ID and OFFER_ID_FOR_GOODS are const and hold the same value. Being const, their
        /// values are compiled into each caller, so a change reaches callers only when they are
        /// recompiled.
        /// </summary>
        public const string OFFER_ID = "YOUR_OFFER_ID";

        public const string OFFER_ID_FOR_GOODS = "YOUR_OFFER_ID";

        /// <summary>
        /// The zone is kept as the string "1", not as a number.
        /// </summary>
        public static string PayRegisterEnvironmentZone = "1";
    }

    public class CommonText
    {
        /// <summary>
        /// These are user-facing strings. Most are plain statics that can be reassigned.
        /// PleaseWait, UnpackingRes and LoadingBins are readonly, so they are fixed once the type
        /// is initialized.
        /// </summary>
        public static string ifsFileNameError = "ifs资源包不存在StreamingAssets中";

        public static string GameResDestroyTip = "资源出现损坏，请重新解压才能继续游戏哦~";

        public static string GameResDestroyNetlessTip = "资源出现损坏，请联网重新解压才能继续游戏哦~";

        /// <summary>
        /// {0:f1} formats the size argument with one decimal place; for example,
        /// string.Format(GameSelectUpdateTip, 12.345) gives 12.3 in the message. The \n splits the
        /// message into two lines.
        /// </summary>
        public static string GameSelectUpdateTip = "发现新资源，本次更新不涉及核心变动。\n本次更新共{0:f1}M,建议在稳定的网络环境下更新。";

        public static string GameForceUpdateTip = "发现新资源，需要更新才能进入游戏。\n本次更新共{0:f1}M,建议在稳定的网络环境下更新。";

        public static string NowNotGoUpdateStr = "暂不更新";
        
        public static string NowGoUpdateStr = "立即更新";

        public static string ExitGameUpdateStr = "退出游戏";

        public static string loadResReadyProgressTip = "检查版本更新...";

        public static string loadGetResVersionProgressTip = "获取版本信息...";

        public static string loadResProgressTip = "资源解压中(不耗费流量)...";

        public static string loadResWifiDownLoadTip = "Wifi下载中，请不要担心流量^_^";

        public static string loadResNoWifiDownLoadTip = "资源下载中^_^";

        public static string loadResReduceSizeDownLoadTip = "省流量下载中^_^";

        public static string loadResFinishTip = "资源更新完毕";

        public readonly static string PleaseWait = "请稍等...";

        public readonly static string UnpackingRes = "正在解压本地资源(不耗费流量)";

        public readonly static string LoadingBins = "正在加载本地资源，此过程需下载0KB文件";

        public static string UpdateError_type_network = "网络加载失败，请点击重试或检查网络";

        public static string UpdateError_type_net_timeout = "抱歉，网络连接超时，请检查网络后再试";

        public static string UpdateError_type_device_hasno_space = "磁盘空间不足啦";

        public static string UpdateError_type_other_system_error = "更新遇到麻烦啦，请检查您的网络状态或磁盘空间吧";

        public static string UpdateError_type_other_error = "发现系统错误，请重启手机试试";

        public static string UpdateError_type_can_not_sure = "抱歉，更新出现错误，请检查网络状态和磁盘空间并重启手机再试";

        public static string UpdateError_type_cur_net_not_support_update = "抱歉，当前的环境下载的游戏包异常，请下载最新版本";
    }

    /// <summary>
    /// GAMESERVER_ID holds a host:port string. The other ids start as string.Empty, except
    /// GAMESERVER_APPLEREVIEW, which has no initializer and so stays null until it is assigned.
    /// Code that reads it has to allow for null.
    /// </summary>
    public class ApolloConfigDefine
    {
        /// <summary>
        /// 游戏服务器ID
        /// </summary>
        public static string GAMESERVER_ID = "203.0.113.10:8078";

        /// <summary>
        /// 游戏服务器名称
        /// </summary>
        public static string GAMESERVER_NAME = string.Empty;

        /// <summary>
        /// qq ioslin发行包签名id
        /// </summary>
        public static string GAMESERVER_QQ_ID = string.Empty;

        /// <summary>
        /// weixin ios
        /// </summary>
        public static string GAMESERVER_WX_ID = string.Empty;

        /// <summary>
        /// weibo ios和android
        /// </summary>
        public static string GAMESERVER_WB_ID = string.Empty;

        /// <summary>
        /// 游客
        /// </summary>
        public static string GAMESERVER_GUEST_ID = string.Empty;

        /// <summary>
        /// 苹果App Store审核
        /// </summary>
        public static string GAMESERVER_APPLEREVIEW;
    }
}
