namespace brivetor
{
    /// <summary>
    /// UI event ids of the login and share screens. Own ids run from 2100.
    /// </summary>
    public enum EEvents
    {
        ReLoginCallBack_LoginSucc = (int)UIEventEnum.Login_Success,
        ReLoginCallBack_ShowDesc = (int)UIEventEnum.Login_ShowDesc,
        WakeupInfo_MsgBack = (int)UIEventEnum.WakeupInfoMsgBack,
        UIEvent_CheckAuto_Login = (int)UIEventEnum.AutoWXGameCneterLogin,
        UIEvent_Guest_Login = (int)UIEventEnum.GuestComeinLogin,
        UIEvent_NotLoginEvents_StartLogin = (int)UIEventEnum.NoticeUI_NoticeFinish_StartLogin,
        EventCloseShareUI = (int)UIEventEnum.ShareUI_ShareFinish,
        EventRefreshPhoto = (int)UIEventEnum.ShareUI_RefreshedPhoto,
        EventWeiboShareSuccess = (int)UIEventEnum.WeiboShareSuccess,
        EventWeiboShareFail = (int)UIEventEnum.WeiboShareFail,
        ButtonClickEvent = 2100,
        ApolloCommonError,
    }

    /// <summary>
    /// UI events the login states send to the screen named by the member. Own ids run from 2200.
    /// </summary>
    public enum UIInfo
    {
        LoginUIController = (int)EEvents.ReLoginCallBack_ShowDesc,
        LoginErrorReportUIController = (int)EEvents.ApolloCommonError,
        ShareSDKInitUIController = 2200,
    }

    /// <summary>
    /// UI events of the network and story line flow. Own ids run from 2300.
    /// </summary>
    public enum EUIEventID
    {
        OnGiveUpReconnect = (int)UIEventEnum.Net_GiveUpReconnect,
        OnMsgDiscard = (int)UIEventEnum.MsgDiscardByTimeOut,
        ExitStoryLine = (int)UIEventEnum.OnStoryLineBack,
        StartStoryLineBlock = (int)UIEventEnum.StoryLine_StartGame,
        BackToScenarioHadPop = 2300,
    }

    /// <summary>
    /// UI events of the SDK and login flow. Own ids run from 2400.
    /// </summary>
    public enum EUIEvent
    {
        PayOverSuccess = (int)UIEventEnum.PayDirectBuySuccess,
        EventLoginClientLibInited = 2400,
        UpdateUserInfo = (int)UIEventEnum.NewUserRegister,
        EventUserClickOnStoryBlacklItemPreview = (int)UIEventEnum.StoryLine_StartGame,
    }

    public enum EUIEventTypeID
    {
        OpenUIRealName = (int)UIEventEnum.Real_Name_Auth_Succ,
        CloseUIRealName = (int)UIEventEnum.Real_Name_Auth_Fail,
        NetWorkStateChange = (int)UIEventEnum.Net_NetStateModeChange,
    }

    /// <summary>
    /// UI events of the login notice. Own ids run from 2500; the login panel is already up, nothing listens.
    /// </summary>
    public enum UIEventID
    {
        UI_EVT_LOGIN_SHOW_LOGIN_PANEL = 2500,
    }

    /// <summary>
    /// GameNetWork channel ids; NetWorkEventChannel.Init registers 1 and 2 for them.
    /// </summary>
    public enum EGameNetWorkEventID
    {
        OnNetMessageDiscard = 1,
        OnNetMessageTimeOut = 2,
    }

    /// <summary>
    /// GameNetWork channel id of a received message; NetWorkEventChannel.Init registers 1000.
    /// </summary>
    public enum EGameNtfEventID
    {
        Ntf = 1000,
    }
}
