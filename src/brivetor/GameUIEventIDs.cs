/*
 * Names the UI events used by the play, chapter, reward and story line screens. Most members take
 * a UIEventEnum value, so several names here and in other files share one id. A handler registered
 * under any of them receives events sent under the others. EGameUIEvent adds ids 2000 to 2005,
 * counted up from CLOSEMAIL_ITEM, and GameEvent adds 2700.
 */
namespace brivetor
{
    /// <summary>
    /// UI event ids of the play screen. Members with a twin in UIEventEnum take its value, so the
    /// senders that use the twin or a literal reach these handlers.
    /// </summary>
    public enum EventID
    {
        SM_PAUSE = (int)UIEventEnum.OnApplicationPause,
        SM_APP_FOCUS = (int)UIEventEnum.OnApplicationFocus,
        SM_POP_WIN_BACK_DOWN = (int)UIEventEnum.OnSettingBack,
        SM_STORY_LINE_BACK = (int)UIEventEnum.OnStoryLineBack,
        SM_LOBBY_ONLINE_COUNT = (int)UIEventEnum.TotalOnlineCount,
        SM_VIDEO_ERROR = (int)UIEventEnum.VideoError,
        SM_PLAY_STATE_CHANGED = (int)UIEventEnum.PlaybackStateDidChanged,
        SM_VIDEO_SHUTDOWN = (int)UIEventEnum.VideoShutDown,
        /// <summary>
        /// GamePlayHandler's callers and MainUIScene.OnReturnToMainView send this with
        /// GameUIController.GoBackPath.ToMain. It has the same value as
        /// EGameEvent.eGameEvent_Common_GobackLogin.
        /// </summary>
        SM_STOP_VIDEO_BACK = (int)UIEventEnum.StopVideoAndGoBack,
        SM_SEEK_COMPLETE = (int)UIEventEnum.SeekComplete,
        SM_VOLUME_REMOTE = (int)UIEventEnum.ValueForKeyPath,
        SM_AUDIO_INTTERRUPED = (int)UIEventEnum.AudioIntterruped,
        SM_CHANGE_PLAY_STATE = (int)UIEventEnum.ChangePlayState,
        SM_PLAY_CHANGE_BLOCK = (int)UIEventEnum.PlayChangeBlock,
        /// <summary>
        /// Sent by GamePlayHandler.RequestEndPrize and MainUIScene.OnEndReward to show the chapter
        /// end screen.
        /// </summary>
        SM_SHOW_CHAPTER_END_UI = (int)UIEventEnum.GameEnd_GameEndEvent,
        SM_DEATH_RESON = (int)UIEventEnum.GameEnd_DeathReasonUpdate,
        SM_SHARE_FINISH = (int)UIEventEnum.ShareUI_ShareFinish,
        SM_START_GUIDE = (int)UIEventEnum.Novice_Refresh,
        SM_BACK = (int)UIEventEnum.Game_OptionBack,
        SM_QTE_MASK_CLICKED = (int)UIEventEnum.QTE_Mask_Clicked,
        SM_NET_DISCONNECT = (int)UIEventEnum.UI_Offline_GiveUP,
        SM_NET_CONNECT_FAILED = (int)UIEventEnum.UI_ConnectFailed,
        SM_LOGOUT_KICK = (int)UIEventEnum.UI_Logout_Kicked,
        TIP_CLICK_RETRY = (int)UIEventEnum.Net_GiveUpReconnect,
        Note_BACK2 = (int)UIEventEnum.Note_Back,
    }

    /// <summary>
    /// UI event ids of the chapter and game-end screens. Constants, because some callers pass them
    /// uncast as uint.
    /// </summary>
    public static class GameEvent
    {
        public const uint Recv_StoryLineStartGame = (uint)UIEventEnum.StoryLine_StartGame;
        public const uint Recv_GetChapterInfo = (uint)UIEventEnum.StoryLine_GetChapterInfo;
        /// <summary>
        /// Recv_UnlockChapter and ON_UNLOCK_SUCCESS have the same value.
        /// </summary>
        public const uint Recv_UnlockChapter = (uint)UIEventEnum.StoryLine_UnlockChapter;
        public const uint Recv_GetSettleReward = (uint)UIEventEnum.StoryLine_RecvSettleRewardRes;
        public const uint Recv_GetChapterOfPlayer = (uint)UIEventEnum.OnChapterOfPlayerRes;
        /// <summary>
        /// This has the value of MainUI_UpdateCoin, the same as EGameUIEvent.UPGOLDCOINVIEW.
        /// </summary>
        public const uint CLICKNO_ACHIEVEMENT_COMPLETE = (uint)UIEventEnum.MainUI_UpdateCoin;
        public const uint ON_STORY_CHOOSE = (uint)UIEventEnum.OnStoryChoose;
        public const uint ON_RELIVE_CONNECT = (uint)UIEventEnum.GameEnd_ReliveEvent;
        public const uint ON_UNLOCK_SUCCESS = (uint)UIEventEnum.StoryLine_UnlockChapter;
        public const uint ON_UNLOCK_CONNECT = (uint)UIEventEnum.GameEnd_NextChapterFailGotoStoryLine;
        public const uint CONNECTION_LOST = (uint)UIEventEnum.UI_Offline_GiveUP;
        /// <summary>
        /// MainUIScene handles this id in OnStoryRelive, which plays a relive reply that is waiting
        /// or marks that one may play when it arrives.
        /// </summary>
        public const uint LET_CUTSCENEHANDLER_STORY_RELIVE = 2700;
    }

    /// <summary>
    /// UI events raised by NetWorkEventChannel for server replies and notices. Own ids run from 2000.
    /// </summary>
    public enum EGameUIEvent
    {
        /// <summary>
        /// MainUIScene handles this id by starting playback with the CSResStoryChoose in Params[0].
        /// </summary>
        SETSTORY = (int)UIEventEnum.OnStoryChoose,
        RELIVERESNULT = (int)UIEventEnum.GameEnd_ReliveEvent,
        /// <summary>
        /// This shares the TotalOnlineCount id with EventID.SM_LOBBY_ONLINE_COUNT.
        /// </summary>
        STORYSAVEGAME = (int)UIEventEnum.TotalOnlineCount,
        SETSTORYLINE = (int)UIEventEnum.StoryLine_CurBlockPath,
        GETCHAPTER = (int)UIEventEnum.StoryLine_GetChapterInfo,
        UNLOCKCHAPTERRESULT = (int)UIEventEnum.StoryLine_UnlockChapter,
        GETSTORYLINETOTALREWARD = (int)UIEventEnum.StoryLine_GetSettleReward,
        GETSTORY_SINGLECHAPERREWAED = (int)UIEventEnum.StoryLine_RecvSettleRewardRes,
        GETSTORYLINETOTALREWARD_END = (int)UIEventEnum.GameEnd_GetSettleReward,
        UPGOLDCOINVIEW = (int)UIEventEnum.MainUI_UpdateCoin,
        UPDATE_REDPOINT = (int)UIEventEnum.RedPoint_Update,
        GMCOMMANDRES = (int)UIEventEnum.GM_Receive_GMCommandRes,
        WORLD_RANK_PLAYERLIST_UPDATE = (int)UIEventEnum.WorldRankUI_DoCallRes,
        KICKEDOFFLINE = (int)UIEventEnum.UI_Logout_Kicked,
        /// <summary>
        /// This shares the OnResGetShopInfo id with
        /// GameEvents.UIEvent.UI_SHOP_EVENT_RESP_GETSHOPINFO.
        /// </summary>
        EIXINRECOVERYUPDATE = (int)UIEventEnum.OnResGetShopInfo,
        CHAPTERREFRESH = (int)UIEventEnum.OnChapterOfPlayerRes,
        QUESTREWAED_UPDATE = (int)UIEventEnum.OnGetQuestReward,
        CDKEYREFRESH = (int)UIEventEnum.OnGetCdk,
        CLOSEMAIL_ITEM = 2000,
        HIDEEGGPROBABILITY_UI,
        /// <summary>
        /// With the count from 2000, this is 2002. MainUIScene handles it the same way as
        /// EUIEventID.BackToScenarioHadPop.
        /// </summary>
        RETURNTOMAINVIEW,
        HIDENEWGUIDEPLAYTIPS_UI,
        /// <summary>
        /// With the count from 2000, this is 2004.
        /// </summary>
        SETSTORY_BYBLOCKID,
        SHOP_BUY_REFRESH,
    }

    /// <summary>
    /// UI event ids of the story line and setting screens. Constants, because some callers pass
    /// them uncast as uint.
    /// </summary>
    public static class EGameEvent
    {
        public const uint OnStartStoryLineGameRsp = (uint)UIEventEnum.StoryLine_StartGame;
        public const uint OnUnlockChapterRsp = (uint)UIEventEnum.StoryLine_UnlockChapter;
        public const uint OnGetSettleReward = (uint)UIEventEnum.StoryLine_GetSettleReward;
        public const uint OnRecvSettleRewardRsp = (uint)UIEventEnum.StoryLine_RecvSettleRewardRes;
        public const uint eGameEvent_Main_CloseSetting = (uint)UIEventEnum.OnSettingBack;
        public const uint eGameEvent_Common_GobackLogin = (uint)UIEventEnum.StopVideoAndGoBack;
        public const uint eGameEvent_ValueForKeyPath = (uint)UIEventEnum.ValueForKeyPath;
    }
}
