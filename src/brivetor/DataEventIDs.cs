/*
 * Gives older event names the values of UIEventEnum members, so code that sends or listens under
 * either name uses the same id. Members declared as const uint can be passed where a uint is
 * expected without a cast, and enum members are cast by their callers.
 */
namespace brivetor
{
    /// <summary>
    /// UI event ids of the note items. Constants, because callers pass them uncast as uint.
    /// </summary>
    public static class ClienteventType
    {
        public const uint AchievementUpdate = (uint)UIEventEnum.AchievementUpdate;
        public const uint AchievementReward = (uint)UIEventEnum.OnGetQuestReward;
        public const uint QuestUpdate = (uint)GUIEvent.GUIEvent_QuestInfo;
        /// <summary>
        /// RedPointAchievement and RedPointPerson have the same value, so a handler registered for
        /// one also runs when the other is sent.
        /// </summary>
        public const uint RedPointAchievement = (uint)UIEventEnum.RedPoint_Update;
        public const uint RedPointPerson = (uint)UIEventEnum.RedPoint_Update;
    }

    public enum GameEventID
    {
        EVENT_NEWGUIDE_NTF_ALL = (int)UIEventEnum.Novice_Refresh,
        EVENT_GAME_TIPS = (int)UIEventEnum.GameTips,
        /// <summary>
        /// Same id as ClienteventType.AchievementUpdate.
        /// </summary>
        EVENT_NOTE_ACHIEVENT_REFRESH = (int)UIEventEnum.AchievementUpdate,
    }

    public enum EEvent
    {
        /// <summary>
        /// Same id as GameEventID.EVENT_GAME_TIPS, which MainUIScene handles by showing
        /// GameTipsUIController.
        /// </summary>
        OpenTips = (int)UIEventEnum.GameTips,
    }

    public enum EEventTypeUI
    {
        SDKFlxPanelPayInfoRefresh = (int)UIEventEnum.PayCallBack,
    }

    /// <summary>
    /// Constants, because the caller passes them uncast as uint.
    /// </summary>
    public static class EMessageID
    {
        public const uint Chapter_Menu_Button_Clicked = (uint)UIEventEnum.BuyChapter_Back;
    }

    public enum GameEventList
    {
        GM_CommandRes = (int)UIEventEnum.GM_Receive_GMCommandRes,
    }

    public static class GameEvents
    {
        /// <summary>
        /// Own ids run from 2600.
        /// </summary>
        public enum UIEvent
        {
            UI_STORYLINE_EVENT_RESP_GETSETTLE = (int)UIEventEnum.StoryLine_GetSettleReward,
            UI_STORYLINE_EVENT_RESP_GETREWARD = (int)UIEventEnum.StoryLine_RecvSettleRewardRes,
            UI_SHOP_EVENT_RESP_GETSHOPINFO = (int)UIEventEnum.OnResGetShopInfo,
            UI_PRESS_KEY_DOWN = (int)UIEventEnum.ShopUI_StartPress,
            UI_PRESS_KEY_UP = (int)UIEventEnum.ShopUI_EndPress,
            /// <summary>
            /// This literal does not come from UIEventEnum.
            /// </summary>
            UI_MAINSCENE_EVENT_SEND_FLOWER = 2600,
        }
    }

    /// <summary>
    /// Own ids run from 2500.
    /// </summary>
    public enum GUIEvent
    {
        GUIEvent_QuestInfo = 2500,
    }

    public enum UIMessgaeID
    {
        WatchSelectViewClose = (int)UIEventEnum.Game_OptionBack,
    }

    public enum EController
    {
        UPLOAD_INIT_ITEM = (int)UIEventEnum.UPLoad_ListItem_Init,
        UPLOAD_SELECT = (int)UIEventEnum.UPLoad_ListItem_Selected,
    }
}
