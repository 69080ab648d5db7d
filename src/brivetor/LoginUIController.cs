/*
 * Runs the login screen: it shows the login buttons, starts a platform login through
 * ApolloWrapper, and reacts to the login events that come back. Init clears the persisted failure
 * counters and picks the first release server from DataConfigMgr. It copies that server's IDs into
 * the static ApolloConfigDefine fields, which the later login calls depend on. A login click first
 * needs the privacy consent toggle to be on, then has to pass the CheckCanLogin cooldown. After
 * that it swaps the buttons for the loading panel, re-applies the server IDs and calls a login
 * method. Progress, success and error events then update the progress bar, load the Main scene, or
 * show an error dialog and count the failure, which can start a cooldown stored in PlayerPrefs.
 */
using UnityEngine;
using Google.Protobuf.Collections;
using Apollo;
using UnityEngine.UI;
using PkgRes;
using System;
////////////////////////////////////////////////////////////////////////////
// 
// 登录界面控制器
// 
////////////////////////////////////////////////////////////////////////////

namespace brivetor
{
    public class LoginUIController : UIWindowController
    {

        /// <summary>
        /// Name of the first server config with ReleaseServer &gt; 0, chosen at Init.
        /// GetCurServerID looks it up again before every login.
        /// </summary>
        private string defaultServerName = string.Empty;

        /// <summary>
        /// PlayerPrefs key. It is set once the guest popup has been accepted, so later guest clicks
        /// go straight to login.
        /// </summary>
        private const string guestTipMark = "GuestTipMark";

        /// <summary>
        /// Privacy consent state. TencentTipInit replaces the default with the value from
        /// UpdateManager on every show, and every login button refuses to start while it is false.
        /// </summary>
        private bool isTencentSelectMark = true;

        RandomChangeBG randomChangeBG;

        /// <summary>
        /// Widget for the server picker. InitServerListInTest does nothing while this is null.
        /// </summary>
        CUIListScript serverListGroupInfo;


        bool isAutoLogin = false;

        bool isNeedHandleRealNameAuth = false;

        public LoginUIController()
        {

        }

        /// <summary>
        /// Order matters here: the failure counters are reset before anything else, and the server
        /// IDs are published before the buttons are enabled so a click cannot log in with stale
        /// IDs.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Clears LoginFailCount and NextLoginTime, so any cooldown stored in PlayerPrefs does
            // not carry over into a new Init.
            OnLoginSucc();

            isNoticeFinish = false;

            ApolloWrapper.Login.GetAccountHandler().LoadAuthInfo();

            Utility.CustomSetActive(m_View.GetUINode(("m_SelectServer")), false);
            InitServerListInFormal();

            EnableLoginBtn();

            Utility.GetAddComponent<HideAlways>(m_View.GetUINode(("m_MobileLayout")));
        }

        void InitSelectServerList()
        {
            InitServerListInTest();
        }

        /// <summary>
        /// Stops at the first config whose ReleaseServer is positive. If none is positive, or the
        /// config is not loaded, nothing is published and defaultServerName keeps its initial
        /// value.
        /// </summary>
        void InitServerListInFormal()
        {
            if (DataConfigMgr.Instance.ServerListConfig != null)
            {
                RepeatedField<ServerConfig> servers = DataConfigMgr.Instance.GetServerConfig();
                foreach (var config in servers)
                {
                    if (config.ReleaseServer > 0)
                    {
                        defaultServerName = config.ServerName;
                        SetCurServerID(config);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills one list element per server config, selects element 0, then sends a built click
        /// message through the confirm handler so the current-server label is filled in as if the
        /// user had confirmed.
        /// </summary>
        void InitServerListInTest()
        {
            if (serverListGroupInfo != null && DataConfigMgr.Instance.ServerListConfig != null)
            {
                RepeatedField<ServerConfig> servers = DataConfigMgr.Instance.GetServerConfig();

                if (servers != null)
                {
                    var count = servers.Count;
                    serverListGroupInfo.SetElementAmount(count);
                    for (int i = 0; i < servers.Count; i++)
                    {
                        ServerConfig config = servers[i];
                        GameObject obj = serverListGroupInfo.GetElemenet(i).gameObject;
                        Text text = obj.transform.Find("Text").gameObject.GetComponent<Text>();

                        text.text = config.ServerName;
                    }
                }
                // Runs even when GetServerConfig returned null, so the list must already hold at
                // least one element.
                serverListGroupInfo.SelectElement(0);
                BaseEventMsg bmsg = new BaseEventMsg((uint)EEvents.ButtonClickEvent, EEventType.UIEvent, 1);

                OnSelectServerSureClick(bmsg);
            }
        }

        /// <summary>
        /// The picker and the current-server label are mutually exclusive: exactly one of them is
        /// visible.
        /// </summary>
        void SetShowServerList(bool isShow)
        {
            m_View.GetUINode("m_SelectServerView").SetActive(isShow);
            m_View.GetUINode("m_CurServer").SetActive(!isShow);
        }

        /// <summary>
        /// Params[0] carries the picked list index. The handler returns quietly when the message
        /// has no parameters, so a message without them leaves the label unchanged.
        /// </summary>
        void OnSelectServerSureClick(BaseEventMsg msg)
        {
            if (msg.Params == null)
            {
                return;
            }

            if (msg.Params.Length <= 0)
            {
                return;
            }

            int index = (int)msg.Params[0];

            // The current-server label is copied from the Text child of the chosen list element,
            // so the index must be within the range given to SetElementAmount.
            GameObject obj = serverListGroupInfo.GetElemenet(index).gameObject;
            Text text = obj.transform.Find("Text").gameObject.GetComponent<Text>();


            m_View.GetUINode("m_CurServer").transform.Find("Text").GetComponent<Text>().text = text.text;
            LastSelectServer = index;

            SetShowServerList(false);
        }

        void OnSelectServerButtonClick(GameObject go)
        {
            SetShowServerList(true);
        }

        void OnSelectDefaultButtonClick(GameObject go)
        {
            GameObject obj = serverListGroupInfo.GetElemenet(0).gameObject;
            Text text = obj.transform.Find("Text").gameObject.GetComponent<Text>();


            m_View.GetUINode("m_CurServer").transform.Find("Text").GetComponent<Text>().text = text.text;
            LastSelectServer = 0;

            SetShowServerList(false);
        }

        /// <summary>
        /// The getter returns 0 without reading PlayerPrefs, and only the setter writes the key.
        /// </summary>
        int LastSelectServer
        {
            get
            {
                return 0;
            }
            set
            {
                PlayerPrefs.SetInt("We6LastSelectServer", value);
            }
        }

        /// <summary>
        /// Looks the default server up again by name and re-applies its IDs just before a login
        /// call. If several configs share that name, each one is applied in turn, so the last match
        /// wins.
        /// </summary>
        void GetCurServerID()
        {
            string tmpCurServerName = string.Empty;
            tmpCurServerName = defaultServerName;

            RepeatedField<ServerConfig> servers = DataConfigMgr.Instance.GetServerConfig();
            foreach (var config in servers)
            {
                if (config.ServerName == tmpCurServerName)
                {
                    SetCurServerID(config);
                }
            }
        }

        /// <summary>
        /// Writes process-wide static fields. Whichever config was applied last decides the server
        /// IDs used by every platform login.
        /// </summary>
        void SetCurServerID(ServerConfig configData)
        {
            ApolloConfigDefine.GAMESERVER_NAME = configData.ServerName;
            ApolloConfigDefine.GAMESERVER_QQ_ID = configData.QqServer;
            ApolloConfigDefine.GAMESERVER_WX_ID = configData.WxServer;
            ApolloConfigDefine.GAMESERVER_GUEST_ID = configData.GuestServer;
            ApolloConfigDefine.GAMESERVER_WB_ID = configData.ThirdpartyServer;
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.LoginUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Base;
            }
        }

        /// <summary>
        /// Registration order: each EEvents handler is registered directly. The two real-name
        /// handlers are added to a dictionary and then registered together by
        /// RegisterEventHandlersByDic, so they have to be added before that call.
        /// </summary>
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();

            RegisterEventHandler((uint)EEvents.ApolloCommonError, OnErrorCallBack);
            RegisterEventHandler((uint)EEvents.UIEvent_Guest_Login, OnGuestLoginEvent);
            RegisterEventHandler((uint)EEvents.ReLoginCallBack_ShowDesc, OnShowDesc);
            RegisterEventHandler((uint)EEvents.ReLoginCallBack_LoginSucc, OnLoginCallBack);
            RegisterEventHandler((uint)EEvents.UIEvent_NotLoginEvents_StartLogin, OnNoticeFinish_StartLogin);
            RegisterEventHandler((uint)EEvents.WakeupInfo_MsgBack, OnWakeupInfoMsgBack);
            RegisterEventHandler((uint)EEvents.UIEvent_CheckAuto_Login, OnAutoWXGameCneterLogin);
            UnRegisterEventHandlersByDic();


            AddEventHandler(UIEventEnum.Real_Name_Auth_Succ, onRealNameAuthSucc);
            AddEventHandler(UIEventEnum.Real_Name_Auth_Fail, onRealNameAuthFail);

            RegisterEventHandlersByDic();


            UIUtil.RegisterButtonClick((m_View.GetUINodeBtn("m_gouBtn")), OnTencentTipToggleButtonClick, SoundTags.NormalButton_Press);


            UIUtil.RegisterButtonClick((m_View.GetUINodeBtn("m_ServerBtn")), OnServiceBtn, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick((m_View.GetUINodeBtn("m_PrivacyBtn")), OnPrivateStrategyBtn, SoundTags.NormalButton_Press);

            Utility.CustomSetActive(m_View.GetUINode("m_btnLog"), false);
            // The last argument, 0.2f, is passed on every login button, unlike the consent and
            // policy buttons.
            UIUtil.RegisterButtonClick((m_View.GetUINode("m_ButtonQq")), OnQQButtonClick, SoundTags.NormalButton_Press,0.2f);
            UIUtil.RegisterButtonClick((m_View.GetUINode("m_ButtonWeibo")), OnWeiboButtonClick, SoundTags.NormalButton_Press, 0.2f);
            
            // The spacing of 80 applies to the horizontal row that holds the platform login
            // buttons.
            HorizontalLayoutGroup layoutGroup = m_View.GetUINodeCmp<HorizontalLayoutGroup>("m_MobileLayout");
            layoutGroup.spacing = 80;
            

            // With these settings only the Weibo button is visible, and it logs in with the device
            // ID. The WeChat and guest buttons keep their click handlers, so they work again if
            // they are shown.
            m_View.GetUINode("m_ButtonYouke").SetActive(false);
            m_View.GetUINode("m_ButtonQq").SetActive(false);
            m_View.GetUINode("m_ButtonWeixin").SetActive(false);
            m_View.GetUINode("m_ButtonWeibo").SetActive(true);

            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_ButtonWeixin"), OnWeChatButtonClick, SoundTags.NormalButton_Press,0.2f);

            UIUtil.RegisterButtonClick((m_View.GetUINodeBtn("m_ButtonYouke")), OnGuestBtnClick, SoundTags.NormalButton_Press,0.2f);

            SelectButtonName = "m_ButtonWeibo";
        }

        /// <summary>
        /// Mirrors RegisterDelegates, so every EEvents handler added there is removed here and no
        /// handler stays attached after the window is gone.
        /// </summary>
        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UnRegisterEventHandler((uint)EEvents.ApolloCommonError, OnErrorCallBack);
            UnRegisterEventHandler((uint)EEvents.UIEvent_Guest_Login, OnGuestLoginEvent);
            UnRegisterEventHandler((uint)EEvents.ReLoginCallBack_ShowDesc, OnShowDesc);
            UnRegisterEventHandler((uint)EEvents.ReLoginCallBack_LoginSucc, OnLoginCallBack);
            UnRegisterEventHandler((uint)EEvents.UIEvent_NotLoginEvents_StartLogin, OnNoticeFinish_StartLogin);
            UnRegisterEventHandler((uint)EEvents.WakeupInfo_MsgBack, OnWakeupInfoMsgBack);
            UnRegisterEventHandler((uint)EEvents.UIEvent_CheckAuto_Login, OnAutoWXGameCneterLogin);
            
            UnRegisterEventHandlersByDic();

            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_gouBtn"));

            UIUtil.RemoveButtonListener(m_View.GetUINode("m_StartBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_PrivacyBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonWeixin"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonQq"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonYouke"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonWeibo"));


        }

        protected override void PostInit()
        {
            base.PostInit();
        }

        /// <summary>
        /// Shows the reason for the last disconnect once. The mark is cleared afterwards, so
        /// reopening the window does not show the same message again.
        /// </summary>
        protected override void OnOpen()
        {
            base.OnOpen();

            if (ApolloWrapper.Login.OffLineMark != 0)
            {
                int tmpOffMsg = ApolloWrapper.Login.OffLineMark;
                if (tmpOffMsg == 2059)
                {
                    //被踢
                    GUIManager.Instance.UISceneObject.ShowMessageBox("您的帐号已在其他设备登录了，请注意帐号安全");
                }
                else
                {
                    // Any mark other than 2059 is shown with its raw value, for example
                    // "OffLineMask_5" for a mark of 5.
                    GUIManager.Instance.UISceneObject.ShowMessageBox("网络错误, 错误码: OffLineMask_" + ApolloWrapper.Login.OffLineMark);
                }
            }ApolloWrapper.Login.OffLineMark = 0;
        }

        public void CheckAutoLogin()
        {
        }

        /// <summary>
        /// The consent checkmark and the version text are refreshed on every show, and the
        /// background is randomized each time.
        /// </summary>
        public override void OnShow()
		{
			base.OnShow ();
            TencentTipInit();

            // The RandomChangeBG component is looked up only once and cached. If m_loginBg has
            // none, the background step is skipped.
            if ( null == this.randomChangeBG )
            {
                this.randomChangeBG = this.m_View.GetUINodeCmp<RandomChangeBG>( "m_loginBg" );
            }

            if(null != this.randomChangeBG )
            {
                this.randomChangeBG.RandomChangeBg();
            }
		}

        protected override void OnClose()
        {
            base.OnClose();
        }

        void HandleWXBtnHideWhenNotInstall()
        {
            // Returns early when the view or either of the two buttons is missing, so it can be
            // called safely from EnableLoginBtn at any stage.
            if (m_View == null || m_View.GetUINodeBtn("m_ButtonWeixin") == null || m_View.GetUINodeBtn("m_ButtonQq") == null)
                return;

            bool isHierarchalCheck = false;
            if (!isHierarchalCheck)
            {
                return;
            }


            bool isInstalled = ApolloWrapper.Share.IsPlatformInstalled(ApolloPlatform.Wechat);
            if (!isInstalled)
            {
                //隐藏微信按钮
                Utility.CustomSetActive(m_View.GetUINode("m_ButtonWeixin"), false);
                Utility.SetRectTransformPos3D(m_View.GetUINode("m_ButtonQq"), new Vector3(0, 100, 0));
            }
        }

        /// <summary>
        /// Same sequence as the other login buttons: consent check, cooldown check, hide the
        /// buttons, re-apply the server IDs, then log in with the device ID. The GameObject
        /// argument is not used, so passing null from code works.
        /// </summary>
        void OnWeiboButtonClick(GameObject go)
        {
            if (!IsSelectTencentTip())
            {
                ShowNotSelectTencentTip(true, true);
                return;
            }

            // When the cooldown blocks the click, CheckCanLogin has already shown the wait message
            // and the buttons stay usable.
            if (CheckCanLogin())
            {
                DisableLoginBtn();
                GetCurServerID();
                ApolloWrapper.Login.LoginDeviceID();
            }
        }

        /// <summary>
        /// Also reached from OnAutoWXGameCneterLogin with a null argument, and it still needs
        /// consent and the cooldown to pass.
        /// </summary>
        void OnWeChatButtonClick(GameObject go)
        {

            if (!IsSelectTencentTip())
            {

                ShowNotSelectTencentTip(true, true);
                return;
            }

            if (CheckCanLogin())
            {

                DisableLoginBtn();
                GetCurServerID();
                ApolloWrapper.Login.LoginWX();
            }
        }

        void OnQQButtonClick(GameObject go)
        {

            if (!IsSelectTencentTip())
            {
                ShowNotSelectTencentTip(true, true);
                return;
            }


            if (CheckCanLogin())
            {
                DisableLoginBtn();
                GetCurServerID();
                ApolloWrapper.Login.LoginQQ();
                temp += 2;
            }
        }
        static int temp = 20;
        void OnLog(GameObject go)
        {
            Debug.LogError("OnLog==================");
            Debug.LogWriteFile();
            this.ShowPopupWindow<UploadUIController>(0);
        }

        /// <summary>
        /// Persisted failure counter. It reads as 0 when the key is absent, rises in OnLoginFail,
        /// and is reset by OnLoginSucc.
        /// </summary>
        int LoginFailCount
        {
            get
            {
                
                string key = "We6LoginFailCount";
                if (PlayerPrefs.HasKey(key))
                {
                    return PlayerPrefs.GetInt(key);
                }
                return 0;
            }
            set
            {
                PlayerPrefs.SetInt("We6LoginFailCount", value);
            }
        }

        /// <summary>
        /// Unix time in seconds before which a new login attempt is refused. It reads as 0 when
        /// unset, which is always in the past.
        /// </summary>
        int NextLoginTime
        {
            get
            {
                string key = "We6NextLoginTime";
                if (PlayerPrefs.HasKey(key))
                {
                    return PlayerPrefs.GetInt(key);
                }
                return 0;
            }
            set
            {
                PlayerPrefs.SetInt("We6NextLoginTime", value);
            }
        }

        /// <summary>
        /// The cooldown only applies once three or more failures are stored. Example: the third
        /// failure sets NextLoginTime to now + 5, and a click two seconds later gives timeDesc =
        /// -3, which shows a 3-second wait and returns false.
        /// </summary>
        bool CheckCanLogin()
        {
            if (LoginFailCount >= 3)
            {
                int nextTime = NextLoginTime;
                // The timestamp is divided by 1000 to give seconds, the same unit OnLoginFail
                // stores in NextLoginTime.
                long currTime = Utility.toTimeStamp(DateTime.Now) / 1000;
                int timeDesc = (int)(currTime - nextTime);
                if (timeDesc >= 0) //可以再次
                {
                    return true;
                }
                else
                {
                    timeDesc = -timeDesc;
                    // A wait longer than five minutes cannot come from OnLoginFail, since its
                    // longest step is 120 s. In that case a new failure is recorded, which resets
                    // NextLoginTime to a short step, and the displayed wait is capped at 300 s.
                    if (timeDesc > 5 * 60)
                    {
                        OnLoginFail();
                        timeDesc = 5 * 60;
                    }
                    string strTimeDesc = string.Empty;
                    if (timeDesc < 60)
                    {
                        strTimeDesc = timeDesc + "秒";
                    }
                    else
                    {
                        // Example: 125 seconds becomes 125/60 = 2 and 125%60 = 5, giving "2分5秒".
                        strTimeDesc = timeDesc/60 + "分" + timeDesc % 60 + "秒";
                    }
                    Debug.LogError("We6 Can not Login LoginFailCount:" + LoginFailCount);
                    GUIManager.Instance.UISceneObject.ShowMessageBox(string.Format(Utility.GetTextConfigStringByID(20), strTimeDesc), null, "Error", MessageBoxButtonsType.OKClose, 0, null, null, TextAnchor.MiddleCenter, false, false, null);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Steps are chosen from the count before this failure: counts 0–1 set no time, 2–9 add 5
        /// s, 10–19 add 30 s, and 20 or more add 120 s. So the third failure is the first one to
        /// start a wait, which matches the &gt;= 3 check in CheckCanLogin.
        /// </summary>
        void OnLoginFail()
        {
            int tmpFailCount = LoginFailCount;
            LoginFailCount = tmpFailCount+1;
            
            if (tmpFailCount >=2 && tmpFailCount < 10)
            {
                long currTime = Utility.toTimeStamp(DateTime.Now)/1000;//秒
                int nextTime = (int)currTime + 5;
                NextLoginTime = nextTime;
            }else if (tmpFailCount >= 10 && tmpFailCount < 20)
            {
                long currTime = Utility.toTimeStamp(DateTime.Now) / 1000;//秒
                int nextTime = (int)currTime + 30;
                NextLoginTime = nextTime;
            }
            else if (tmpFailCount >= 20)
            {
                long currTime = Utility.toTimeStamp(DateTime.Now) / 1000;//秒
                int nextTime = (int)currTime + 120;
                NextLoginTime = nextTime;
            }
        }

        void OnLoginSucc()
        {
            LoginFailCount = 0;
            NextLoginTime = 0;
        }

        /// <summary>
        /// On the first guest click the popup is shown instead of logging in. That path skips
        /// CheckCanLogin, and accepting the popup sends UIEvent_Guest_Login back here.
        /// </summary>
        void OnGuestBtnClick(GameObject go)
        {
            if (!IsSelectTencentTip())
            {
                ShowNotSelectTencentTip(true, true);
                return;
            }

            string key = guestTipMark;
            if (PlayerPrefs.HasKey(key))
            {
                if (CheckCanLogin())
                {
                    GuestGoGame(true);
                }
            }
            else
            {
                this.ShowPopupWindow<TouristloginUIController>(0);
            }
        }
        void OnGuestLoginEvent(BaseEventMsg msg)
        {
            GuestGoGame(false);
        }

        /// <summary>
        /// isMarked is false only when this comes from the popup event. In that case the mark is
        /// saved, so later clicks take the direct path.
        /// </summary>
        void GuestGoGame(bool isMarked)
        {
            if (isMarked == false)
            {
                PlayerPrefs.SetInt(guestTipMark, 1);
            }
            DisableLoginBtn();
            GetCurServerID();
            ApolloWrapper.Login.LoginGuest();
        }

        private static MessageBoxUIController.MessageBoxCallbackHandler xp;

        /// <summary>
        /// Shared handler for login errors. It shows a dialog when allowed, re-enables the buttons
        /// unless the real-name flag is pending, and counts the error as a failure.
        /// </summary>
        void OnErrorCallBack(BaseEventMsg msg)
        {
            We6ErrorData tmpData = null;
            if (msg.Params != null && msg.Params.Length > 0)
            {
                tmpData = msg.Params[0] as We6ErrorData;
            }

            // A missing or wrongly typed parameter is replaced by an empty We6ErrorData, so the
            // checks below never see null.
            if (tmpData == null)
            {
                tmpData = new We6ErrorData();
            }
            Debug.LogError(string.Format("OnErrorCallBack===[{0}]", ErrorUtils.ParseErrData(tmpData)));

            if (ApolloWrapper.Login.CanShowLoginUIErrMsg())
            {
                // An error with no source and code 0 still re-enables the buttons but shows no
                // dialog.
                if (tmpData.Source!=EErrorSource.None || tmpData.Code != 0)
                {
                    HandlerMsg(tmpData);
                }
            }

            if (!isNeedHandleRealNameAuth)
            {
                EnableLoginBtn();
            }
            else
            {
                isNeedHandleRealNameAuth = false;
                DisableLoginBtn();
            }

            Debug.LogWriteFile();

            //current stat is not login succ yet. set login cfailed count + 1 
            if (ApolloWrapper.Login.CanShowLoginUIErrMsg())
            {
                // Code 12 shows a dialog but does not raise the failure count or the cooldown.
                if (tmpData.Code != 12)
                {
                    OnLoginFail();
                }
            }
        }

        /// <summary>
        /// m_Mobile and m_LoadingPanel are shown as a pair, one visible at a time, and the percent
        /// text is reset so a retry starts from 0%.
        /// </summary>
        public void EnableLoginBtn()
        {
            m_View.GetUINode("m_Mobile").SetActive(true);
            m_View.GetUINode("m_LoadingPanel").SetActive(false);
            m_View.GetUINodeText("m_ProgressPercent").text = "0%";
            HandleWXBtnHideWhenNotInstall();
        }

        public void DisableLoginBtn()
        {
            m_View.GetUINode("m_Mobile").SetActive(false);
            m_View.GetUINode("m_LoadingPanel").SetActive(true);
            m_View.GetUINodeText("m_ProgressPercent").text = "0%";
        }

        public override void Update()
        {
            base.Update();
        }

        //处理错误消息提示
        void HandlerMsg(We6ErrorData data)
        {
            UIScene scene = GUIManager.Instance.UISceneObject;
            if (scene != null && data != null)
            {
                string tips = string.Empty;
                switch (data.Code)
                {
                    case 10:
                        {
                            // On any platform other than WeChat or QQ this case leaves tips empty,
                            // so only the appended error details are shown.
                            if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.Wechat)
                            {
                                tips = Utility.GetTextConfigStringByID(15);
                            }
                            else if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.QQ)
                            {
                                tips = Utility.GetTextConfigStringByID(14);
                            }
                        }
                        break;
                    case 90005:
                    case 90006:
                    case 90007:
                    case 14:
                        {
                            tips = Utility.GetTextConfigStringByID(21);
                        }
                        break;
                    case 12:
                        {
                            tips = Utility.GetTextConfigStringByID(22);
                            if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.Wechat)
                            {
                                tips = Utility.GetTextConfigStringByID(23);
                            }

                            // When the platform is WeiBo, this check runs after the WeChat one and
                            // overrides the default text 22.
                            if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.WeiBo)
                            {
                                tips = Utility.GetTextConfigStringByID(52);
                            }
                        }
                        break;
                    case 90001:
                    case 90002:
                    case 3:
                        {
                            tips = Utility.GetTextConfigStringByID(24);
                        }
                        break;
                    case 90003:
                    case 90004:
                    case 2:
                        {
                            tips = Utility.GetTextConfigStringByID(25);
                        }
                        break;
                    case 122:
                        {
                            tips = Utility.GetTextConfigStringByID(26);
                            break;
                        }
                    // Code 23 returns before any dialog is built, so it is shown silently here.
                    // OnErrorCallBack still counts it as a failure.
                    case 23:
                        return;

                    case 24:
                        {
                            tips = Utility.GetTextConfigStringByID(28);
                            break;
                        }
                    default:
                        tips = Utility.GetTextConfigStringByID(27);
                        break;
                }
                if (!string.IsNullOrEmpty(data.ErrTxt))
                {
                    tips = data.ErrTxt;
                }


                tips = string.Format(tips + "\r\n {0}", ErrorUtils.ParseErrData(data));

                // Closing the dialog puts the login state machine back to UserAccountLogin,
                // whichever button was pressed.
                scene.ShowMessageBox(tips, (result, usercontext, callBackObj) =>
                {
                    ApolloWrapper.Login.ChangeState(ELoginState.UserAccountLogin);
                }, Utility.GetTextConfigStringByID(38), MessageBoxButtonsType.OKClose, 0, null, null, TextAnchor.MiddleCenter, false, false, null);
            }
        }

        /// <summary>
        /// Only shows the error's ErrTxt and does not change the button state or the failure count.
        /// </summary>
        void onRealNameAuthFail(BaseEventMsg msg)
        {
            We6ErrorData tmpData = null;
            if (msg.Params != null && msg.Params.Length > 0)
            {
                tmpData = msg.Params[0] as We6ErrorData;
            }

            if (tmpData == null)
            {
                tmpData = new We6ErrorData();
            }
            Debug.LogError(string.Format("LoginUIControlller.onRealNameAuthFail [{0}]", ErrorUtils.ParseErrData(tmpData)));


            GUIManager.Instance.UISceneObject.ShowMessageBox(tmpData.ErrTxt);
        }

        /// <summary>
        /// After real-name auth succeeds, the buttons are hidden and AutoLogin is started, so no
        /// new click is needed.
        /// </summary>
        void onRealNameAuthSucc(BaseEventMsg msg)
        {
            DisableLoginBtn();
            ApolloWrapper.Login.AutoLogin();
        }

        /// <summary>
        /// Clears the cooldown counters, closes any open error box, and then switches to the Main
        /// scene.
        /// </summary>
        void OnLoginCallBack(BaseEventMsg msg)
        {
            OnLoginSucc();
            GetUIScene().HidePopupWindow<MessageBoxUIController>(0);
            SceneLoader.Instance.LoadScene("Main");
        }

        bool isNoticeFinish = false;

        /// <summary>
        /// Records that the notice step is done. If an auto-login was waiting for it, the OTT user
        /// is fetched first, and its callback then runs the normal Weibo click path with its
        /// consent and cooldown checks.
        /// </summary>
        void OnNoticeFinish_StartLogin(BaseEventMsg msg)
        {
            isNoticeFinish = true;
            if (ApolloWrapper.Login.AutoLoginWaitNotice)
            {
                YwSDKHandler.Instance.GetOttUser(() =>
                {
                    OnWeiboButtonClick(null);
                });
            }

        }

        /// <summary>
        /// A pending wake-up wait is cleared first. Otherwise the auto-login check runs only once
        /// the notice step has finished.
        /// </summary>
        void OnWakeupInfoMsgBack(BaseEventMsg msg)
        {
            if (ApolloWrapper.Login.AutoLoginWaitForWakeupInfo)
            {
                
                    ApolloWrapper.Login.AutoLoginWaitForWakeupInfo = false;
                    CheckAutoLogin();

            }
            else if (isNoticeFinish)
            {
                CheckAutoLogin();
            }
        }

        /// <summary>
        /// Ignores the request unless the state is None or LogOut, so a login already in progress
        /// is not started twice.
        /// </summary>
        void OnAutoWXGameCneterLogin(BaseEventMsg msg)
        {
            if (ApolloWrapper.Login.CurState.State != ELoginState.None && ApolloWrapper.Login.CurState.State != ELoginState.LogOut)
            {
                return;
            }

            OnWeChatButtonClick(null);
        }

        /// <summary>
        /// The message is checked for null, but Params is read without a check, so the sender has
        /// to supply a LoginDescInfo as Params[0].
        /// </summary>
        void OnShowDesc(BaseEventMsg msg)
        {
            if(msg!= null && msg.Params.Length > 0)
            {
                LoginDescInfo tmpInfo = msg.Params[0] as LoginDescInfo;
                // The progress sound plays only when exactly 5 is reported.
                if (tmpInfo.pecent == 5)
                {
                    SoundMgr.Instance.PlayEffect(SoundTags.ProgressBar_FX);
                }

                m_View.GetUINodeText("m_ProgressPercent").text = tmpInfo.pecent.ToString() + "%";
                // A percent value becomes a 0–1 slider value, for example 45 gives 0.45.
                m_View.GetUINodeCmp<Slider>("m_Slider").value = (float)tmpInfo.pecent / 100f;
                
                m_View.GetUINodeText("m_BottomTips").text = tmpInfo.desc;
            }


        }


        /// <summary>
        /// The remote Back key asks for confirmation and quits only on OK. Every other key goes to
        /// the base handling.
        /// </summary>
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                MessageBoxData pvpNoneWarnPopupData = new MessageBoxData();
                pvpNoneWarnPopupData.callback = OnClickMessageBox;
                pvpNoneWarnPopupData.message = "是否确定退出应用？";
                pvpNoneWarnPopupData.okButtonText = "确定";
                pvpNoneWarnPopupData.buttonsType = MessageBoxButtonsType.OKCancel;
                this.ShowPopupWindow<MessageBoxUIController>(0).SetData(pvpNoneWarnPopupData);
            }
            else
            {
                base.RemoteCommand(controlData);
            }
        }

        void OnClickMessageBox(MessageBoxResult result, int usercontext, object callbackobj)
        {
            if (result == MessageBoxResult.OK)
            {
                Application.Quit();
            }
        }

        #region 腾讯大行者提示

        /// <summary>
        /// Reloads the stored consent flag, syncs the checkmark without showing the tip popup, and
        /// refreshes the version label.
        /// </summary>
        void TencentTipInit()
        {
            isTencentSelectMark = UpdateManager.Instance.GetPrivacyTipData();
            ShowNotSelectTencentTip(!isTencentSelectMark, false);
            ShowVersion();
        }

        /// <summary>
        /// Flips consent, updates the checkmark and saves the new value to UpdateManager, so it is
        /// restored by the next TencentTipInit.
        /// </summary>
        void OnTencentTipToggleButtonClick(GameObject g)
        {
            isTencentSelectMark = !isTencentSelectMark;
            ShowNotSelectTencentTip(!isTencentSelectMark, false);
            UpdateManager.Instance.SetPrivacyTipData(isTencentSelectMark);
        }

        /// <summary>
        /// Text config 34 holds the URL. When it is empty, no browser is opened, and the same rule
        /// applies to entries 35 and 36 below.
        /// </summary>
        void OnTencentTipButtonClick(GameObject g)
        {
            string url = Utility.GetTextConfigStringByID(34);
            if (string.IsNullOrEmpty(url))
                return;

            ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
        }

        bool IsSelectTencentTip()
        {
            return isTencentSelectMark;
        }

        /// <summary>
        /// The checkmark is shown when consent is given. The popup appears only when a login click
        /// was refused because consent was missing.
        /// </summary>
        void ShowNotSelectTencentTip(bool isNotSelectToggle, bool isShowTip)
        {
            Utility.CustomSetActive(m_View.GetUINode(("m_gougou")), !isNotSelectToggle);
            if (isShowTip)
            {
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false, "请详细阅读并勾选同意下方的用户协议和隐私政策，即可进入哦", null, 1.7f, "m_iconImage"));

            }
        }

        public void OnPrivateStrategyBtn(GameObject go)
        {
            string url = Utility.GetTextConfigStringByID(35);
            if (string.IsNullOrEmpty(url))
                return;

            ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
        }

        public void OnServiceBtn(GameObject go)
        {
            string url = Utility.GetTextConfigStringByID(36);
            if (string.IsNullOrEmpty(url))
                return;

            ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
        }

        private void ShowVersion()
        {
            m_View.GetUINodeText(("m_VersionText")).text =UpdateManager.Instance.GetGameVersionStr();
        }
        #endregion
    }
}
