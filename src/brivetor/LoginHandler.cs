using System;
using Deploy;
using System.Collections.Generic;
using Apollo;
using UnityEngine;
using System.Xml.Serialization;


namespace brivetor
{
    /// <summary>
    /// 登录管理器
    /// </summary>
    public class LoginHandler
    {
        private ConnectHandler _connector = new ConnectHandler();
        private AccountHandler _account = new AccountHandler();
        private LoginTimeOutLogic _timeoutLogic = new LoginTimeOutLogic();
        private LoginStateTool _stateTool = new LoginStateTool();
        private ApolloPlatform _curPlatform;
        //登录成功的openid,如果是其他人的openid,要对数据进行缓存纠正
        public string PreOpenId = string.Empty;
        public string CurOpenId = string.Empty;
        //是否允许自动登录
        public bool CanAutoLogin = true;
        public bool AutoLoginWaitForWakeupInfo = false;
        public bool OnWakeupInfoLogin = false;
        public ApolloPlatform OnWakeupInfoLoginPlatform;
        //是否游客登出的标志
        public int OffLineMark = 0;
        public int GiveUpReconnectCount = 0;
        public bool IsLogoutIng = false;
        //是否应该发送重发消息
        public bool IsReSendMsgBoxShow = false;
        //放弃重连的时候小广播一下，需要记录是什么消息
        Msg lastMsg = null;

        public ApolloPlatform CurPlatform
        {
            get
            {
                return this._curPlatform;
            }
            set
            {
                if (this._curPlatform != value)
                {
                    this._curPlatform = value;
                }
            }
        }
        //自动登录带进度
        public bool AutoLoginWaitNotice = true;

        /// <summary>
        /// 检测Token回调
        /// </summary>
        public event CheckTokenResultEvent OnCheckTokenResult;
        /// <summary>
        /// 重新登陆回调回调
        /// </summary>
        public event CheckTokenResultEvent OnReLoginResult;

        public void Init()
        {
            this._connector.ConnectedEvent += this.OnConnectedEvent;
            this._connector.ConnectFailEvent += this.OnConnectFailEvent;
            this._connector.DisconnectEvent += this.OnDisconnectEvent;
            this._connector.GiveuplReConnectedEvent += this.OnGiveUpReconnect;
            this._connector.MsgDiscardEvent += this.OnMsgDiscardEvent;
            this._account.AccountLoginSuccEvent += this.OnAccountLoginSuccEvent;
            this._account.AccountLoginFailEvent += this.OnAccountLoginFailEvent;
            this._account.RealNameAuthSuccEvent += this.OnRealNameAuthSuccEvent;
            this._account.RealNameAuthFailEvent += this.OnRealNameAuthFailEvent;
            this._timeoutLogic.OnTimeOut += this.OnTimeOut;

            this._account.Init();
            this._stateTool.Init(this._connector, this._account, this._timeoutLogic);
        }

        public void InitData()
        {
        }

        public void ShutDown()
        {
            if (_stateTool != null)
            {
                _stateTool.ShutDown();
                _stateTool = null;
            }

            if (_connector != null)
            {
                _connector.ConnectedEvent -= this.OnConnectedEvent;
                _connector.ConnectFailEvent -= this.OnConnectFailEvent;
                _connector.DisconnectEvent -= this.OnDisconnectEvent;
                _connector.GiveuplReConnectedEvent -= this.OnGiveUpReconnect;
                _connector.MsgDiscardEvent -= this.OnMsgDiscardEvent;
                _connector.ShutDown();
                _connector = null;
            }
            if (_account != null)
            {
                _account.AccountLoginSuccEvent -= this.OnAccountLoginSuccEvent;
                _account.AccountLoginFailEvent -= this.OnAccountLoginFailEvent;
                _account.RealNameAuthSuccEvent -= this.OnRealNameAuthSuccEvent;
                _account.RealNameAuthFailEvent -= this.OnRealNameAuthFailEvent;
                _account.ShutDown();
                _account = null;
            }
            if (_timeoutLogic != null)
            {
                _timeoutLogic.OnTimeOut -= this.OnTimeOut;
                _timeoutLogic = null;
            }
            this.OnCheckTokenResult = null;
            this.OnReLoginResult = null;
        }

        #region 状态机
        private BaseLoginState mCurState;         //当前状态

        public BaseLoginState CurState
        {
            get { return mCurState; }

        }

        public bool IsWaitLogin
        {
            get
            {
                return this.mCurState == null;
            }
        }

        public bool IsSubmitDataState
        {
            get
            {
                return this.mCurState != null && this.mCurState.State == ELoginState.SubmitLocalData;
            }
        }

        public void ChangeState(ELoginState state)
        {
            ELoginState preState = ELoginState.None;
            if (mCurState != null)
            {
                preState = mCurState.State;
            }
            Debug.LogWriteFile();
           
            this.mCurState = CreateState(preState, state);
            if (mCurState != null)
            {
                mCurState.Exe();
            }
        }

        BaseLoginState CreateState(ELoginState preState, ELoginState state)
        {
            switch (state)
            {
                case ELoginState.AutoLoginCheck:
                    return new AutoLoginCheckState(preState, state, _stateTool);
                case ELoginState.LoginSuccess:
                    return new LoginSuccessState(preState, state, _stateTool);

                case ELoginState.NetWorkLogin:
                    return new NetWorkLoginState(preState, state, this._stateTool);

                case ELoginState.UserAccountLogin:
                    return new UserAccountLoginState(preState, state, _stateTool);

                case ELoginState.TokenCheck:
                    return new TokenCheckState(preState, state, this._stateTool);

                case ELoginState.ReLogin:
                    return new ReLoginState(preState, state, this._stateTool);

                case ELoginState.LogOut:
                    return new LogOutState(preState, state, this._stateTool);

                case ELoginState.NoNetLogin:
                    return new NoNetLoginState(preState, state, this._stateTool);
                case ELoginState.SubmitLocalData:
                    return new SubmitLocalDataState(preState, state, this._stateTool);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 检查是否可以在登录界面显示错误提示
        /// </summary>
        /// <returns></returns>
        public bool CanShowLoginUIErrMsg()
        {
            if (this.mCurState == null)
            {
                return true;
            }
            if (this.mCurState != null && this.mCurState.State != ELoginState.AutoLoginCheck &&
                this.mCurState.PreState != ELoginState.AutoLoginCheck)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 公共属性
        public bool IsLoginSuccess
        {
            get
            {
                if (this.mCurState != null && this.mCurState.State == ELoginState.LoginSuccess)
                {
                    return true;
                }
                return false;
            }
        }

        //优图的accesstoken
        public string GetAccessToken()
        {
            if (this._stateTool == null)
            {
                return string.Empty;
            }
            return this._stateTool.GetAccessToken();
        }

        public string GetCurConnectURL()
        {
            if (this._connector == null)
            {
                return string.Empty;
            }
            return this._connector.CurrentConnectURL;
        }

        public string GetIP()
        {
            string name = System.Net.Dns.GetHostName();
            if (name == null)
            {
                return string.Empty;
            }
            System.Net.IPHostEntry ap = System.Net.Dns.GetHostEntry(name);
            if (ap == null || ap.AddressList == null || ap.AddressList.Length < 1)
            {
                return string.Empty;
            }
            System.Net.IPAddress lc = ap.AddressList[0];
            return lc.ToString();
        }

        public bool IsConnect
        {
            get
            {
                if (this._connector != null)
                {
                    return this._connector.connected;
                }
                return false;
            }
        }

        public int RoundTripTime
        {
            get
            {
                if (this._connector != null)
                {
                    if (this._connector.connected == false)
                    {
                        return 460;
                    }
                    int rtt = 0;
                    int count = 0;

                    for (int i = 0; i < this._connector.RoundTripTime.Length; i++)
                    {
                        if (this._connector.RoundTripTime[i] != 0)
                        {
                            rtt = rtt + this._connector.RoundTripTime[i];
                            count++;
                        }
                    }

                    if (count != 0)
                    {
                        rtt = rtt / count;
                    }

                    return rtt;
                }
                return 0;
            }
        }
        #endregion

        #region 事件
        private void OnTimeOut(ELoginTimeOutType etype)
        {
            Debug.LogError("We6 OnTimeOut:" + etype);
            if (etype == ELoginTimeOutType.LoginMsg && _connector != null)
            {
                this._connector.ClearLoginMsgByTimeOut();
            }

            if (mCurState != null)
            {
                mCurState.OnLoginTimeOut(etype);
            }
        }

        public void OnApplicationFocus(bool focus)
        {
            if (this._timeoutLogic != null)
            {
                this._timeoutLogic.OnApplicationFocus(focus);
            }
        }

        private void OnAccountLoginFailEvent(ApolloResult result)
        {
            Debug.LogError("We6 OnAccountLoginFailEvent:" + result);
            if (mCurState != null)
            {
                mCurState.OnAccountLoginFailEvent(result);
            }
        }

        //实名认证完成抛出
        private void OnRealNameAuthSuccEvent(ApolloRealNameAuthResult result)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            //通知打开UIRealName
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventTypeID.OpenUIRealName);
        }

        //实名认证失败后抛出
        private void OnRealNameAuthFailEvent(ApolloRealNameAuthResult result)
        {
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            //通知关闭UIRealName错误码
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventTypeID.CloseUIRealName, new We6ErrorData(EErrorSource.RealNameAuthFail, result.ErrorCode, result.Desc));
        }

        private void OnAccountLoginSuccEvent(ApolloResult result)
        {
            ApolloAccountInfo info = GetAccountInfo();
            if (info != null)
            {
                this.PreOpenId = this.CurOpenId;
                this.CurOpenId = info.OpenId;
                Debug.LogError("We6 OnAccountLoginSuccEvent=CurOpenId=" + this.CurOpenId);
            }
            if (mCurState != null)
            {
                Debug.LogError("We6 OnAccountLoginSuccEvent=mCurState=" + mCurState.GetType().Name);
                mCurState.OnAccountLoginSuccEvent(result);
            }
        }

        private void OnDisconnectEvent(ApolloResult result)
        {
            Debug.LogError("We6 OnDisconnectEvent");
            Debug.LogWriteFile();
            if (mCurState != null)
            {
                mCurState.OnDisconnectEvent(result);
            }
        }

        private void OnConnectedEvent(ApolloResult result)
        {
            this.GiveUpReconnectCount = 0;
            Debug.LogError("We6 OnConnectedEvent,mCurState=" + mCurState);
            Debug.LogWriteFile();

            if (mCurState != null)
            {
                mCurState.OnConnectedEvent(result);
            }
        }

        private void OnConnectFailEvent(ApolloResult result)
        {
            Debug.LogError("We6 OnConnectFailEvent:" + result.ToString() + ",mCurState=" + mCurState);
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_NET_CONNECT_FAILED, lastMsg);
            if (mCurState != null)
            {
                mCurState.OnConnectFailEvent(result);
            }
        }

        public void OnGiveUpReconnect(ApolloResult result, bool alertMsg, Msg.Types.Cmd_C2G mCmd)
        {
            this.GiveUpReconnectCount++;
            Debug.LogError("We6 OnGiveUpReconnect:" + GiveUpReconnectCount + ",mCurState===" + this.mCurState);
            Debug.LogWriteFile();
            if (mCurState != null)
            {
                mCurState.OnGiveUpReconnect(result, alertMsg, mCmd);
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EventID.SM_NET_DISCONNECT, lastMsg);
            }
        }

        private void OnMsgDiscardEvent(NetMsgInfo msg)
        {
            if (msg != null && msg.Msg != null)
            {
                if (msg.Msg.Head.Cmd != (int)Msg.Types.Cmd_C2G.SetPGNickNameReq)
                {
                    GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
                }
            }

            if (this.mCurState != null)
            {
                this.mCurState.OnMsgDiscardEvent(msg);
            }
        }

        private void OnLoginMsgBack(Msg netMsg)
        {
            Debug.LogError("We6 OnLoginMsgBack");
            Debug.LogWriteFile();

            if (netMsg != null)
            {
                if (netMsg.Head.Ret == 0)
                {
                    GameFramework.Instance.CurrentTime = Utility.UtcTime2Local((long)netMsg.Body.ResCSAccountLogin.ServerTimestamp);

                    CommonReleaseTestEnironment.PayRegisterEnvironmentZone = netMsg.Body.ResCSAccountLogin.ZoneId.ToString();

                    if (string.IsNullOrEmpty(netMsg.Body.ResCSAccountLogin.Nick) || netMsg.Body.ResCSAccountLogin.Nick != YwSDKHandler.Instance.GetUserNick())
                    {
                        //昵称设置
                        GameNetHandler.Instance.NetWorkChannel.SetNickNameReq(YwSDKHandler.Instance.GetUserNick());
                    }
                    else
                    {
                        ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().NickName = netMsg.Body.ResCSAccountLogin.Nick;
                    }

                    this._connector.IsLogin = true;
                    Debug.LogError("We6 Set UseNtfCache:" + this._connector.UseNtfCache);
                }
                else if (netMsg.Head.Ret == 2082) // Error_WeChat_Normal
                {
                    ApolloConfigDefine.GAMESERVER_APPLEREVIEW = netMsg.Body.ResCSAccountLogin.ReviewAddr;
                    ApolloWrapper.Login.AppleReviewLogin();
                    // The review server's login state is already running; this reply is not its own.
                    return;
                }
                else
                {
                    if (netMsg.Head.Ret == (int)Errcode_Enum.Error_PackageIDFileNotExit) //压包工具判断此处,请勿修改
                    {

                    }
                    else
                    {
                        GUIManager.Instance.UISceneObject.ShowMessageBox(string.Format("{0} \n [{1}-{2}]", netMsg.Head.ErrorStr, netMsg.Head.Cmd, netMsg.Head.Ret), this.OnLoginErrorMsgComfirm);
                    }
                }
            }

            if (mCurState != null)
            {
                mCurState.OnLoginMsgBack(netMsg);
            }
        }

        private void OnLoginErrorMsgComfirm(MessageBoxResult result, int usercontext, object callbackobj)
        {
            GameNetHandler.Instance.NetWorkChannel.Logout();
        }

        private void OnPlayerInfoMsgBack(Msg msg)
        {
            if (mCurState != null)
            {
                mCurState.OnPlayerInfoMsgBack(msg);
            }
        }

        private void OnLocalDataSubmitMsgBack(Msg msg)
        {
            if (mCurState != null)
            {
                mCurState.OnLocalDataSubmitMsgBack(msg);
            }
        }
        #endregion

        #region 公共
        public AccountHandler GetAccountHandler()
        {
            return this._account;
        }

        public ApolloAccountInfo GetAccountInfo()
        {
            if (this._account != null)
            {
                return this._account.GetAccountInfo();
            }
            return null;
        }

        public void SetSeq(Msg msg)
        {
            if (this._connector != null)
            {
                this._connector.SetSeq(msg);
            }
        }

        //发送消息
        public bool SendMsg(Msg msg, SendMsgPara para = null)
        {
            if (this.IsLogoutIng)
            {
                return false;
            }
            if (msg != null && msg.Head != null && this._connector != null && this.mCurState != null)
            {
                lastMsg = msg;
                this._connector.SetSeq(msg);

                //没网发什么请求处理
                if (!NetStateMgr.Instance.UseNoNetMode && NetStateMgr.Instance.IsHaveNetWork() == false)
                {
                    GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
                    GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(39), this.SendNotNetMessageBox, Utility.GetTextConfigStringByID(8), MessageBoxButtonsType.OK, 0, Utility.GetTextConfigStringByID(48));
                    return false;
                }

                if (para == null)
                {
                    para = new SendMsgPara(false, true, true);
                }

                MsgDiscardScene mDiscardScene = MsgDiscardScene.None;
                if (para.DiscardAlert == true)
                {
                    if (SceneLoader.Instance.NowScene == BrivetorSceneType.Main)
                    {
                        mDiscardScene = MsgDiscardScene.Main;
                    }
                }

                NetMsgInfo mNetMsg = new NetMsgInfo(msg, msg.Head.PkgSN, mDiscardScene, para.AutoShowReSendUI, para.AutoReconnect);

                return this._connector.PushSendMsg(mNetMsg, this.mCurState.CanReConnect());
            }
            return false;
        }

        private void SendNotNetMessageBox(MessageBoxResult msgResult, int userContext, object callBackObj)
        {
            if (msgResult == MessageBoxResult.OK)
            {
                //网络状态改变
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventTypeID.NetWorkStateChange);
            }
        }
        #endregion

        #region Event system
        public void LoginWeiBo()
        {
            Debug.LogError("We6 LoginWeiBo");
            this.CurPlatform = ApolloPlatform.WeiBo;
            this.ChangeState(ELoginState.UserAccountLogin);
        }

        public void LoginDeviceID()
        {
            Debug.LogError("We6 LoginDeviceID");
            this.CurPlatform = ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC;
            this.ChangeState(ELoginState.UserAccountLogin);
        }

        public void LoginQQ()
        {
            Debug.LogError("We6 LoginQQ");
            this.CurPlatform = ApolloPlatform.QQ;
            this.ChangeState(ELoginState.UserAccountLogin);
        }

        public void LoginWX()
        {
            Debug.LogError("We6 LoginWX");
            this.CurPlatform = ApolloPlatform.Wechat;
            this.ChangeState(ELoginState.UserAccountLogin);
        }

        public void WakeupInfoLogin()
        {
            Debug.LogError("We6 WakeupInfoLogin");
            this.CurPlatform = OnWakeupInfoLoginPlatform;
            this.ChangeState(ELoginState.UserAccountLogin);
        }

        public void LoginGuest()
        {
            Debug.LogError("We6 LoginGuest");
            this.CurPlatform = ApolloPlatform.Guest;
            this.ChangeState(ELoginState.UserAccountLogin);
        }

        public void LoginAfterRealName()
        {
            switch (this.CurPlatform)
            {
                case ApolloPlatform.Wechat:
                    LoginWX();
                    break;
                case ApolloPlatform.QQ:
                    LoginQQ();
                    break;
                case ApolloPlatform.Guest:
                    LoginGuest();
                    break;
                default:
                    Debug.LogError(string.Format("LoginHandler.LoginAfterRealName error, unKnown CurPlatform {0}", CurPlatform));
                    break;
            }
        }

        public void AutoLogin()
        {
            this.ChangeState(ELoginState.AutoLoginCheck);
        }

        public void CheckToken()
        {
            this.ChangeState(ELoginState.TokenCheck);
        }

        public void CheckTokenAndPrompt()
        {
            CheckToken();
            //中断加载并提示
            GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(13), null, string.Empty, MessageBoxButtonsType.OKCancel);
        }

        public void ReLogin()
        {
            this.ChangeState(ELoginState.ReLogin);
        }

        public bool WeChatQRLogin()
        {
            bool isQRWechat = ApolloPlatform.Wechat == ApolloWrapper.Login.CurPlatform;
            bool isPCQRWechat = false;
#if UNITY_STANDALONE_WIN || UNITY_EDITOR
            isPCQRWechat = true;
#endif
            bool valid = isQRWechat && isPCQRWechat;

            if (valid)
            {
                if (this._account != null)
                {
                    if (this.CurState != null && this.CurState.StateTool != null)
                    {
                        this.CurState.StateTool.TOLOnLogin();
                    }
                    this._account.Login(ApolloPlatform.QRWechat);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region 实名认证
        public bool isNeedSendRealNameAuthRewardReq = false;

        public void AutoRealNameAuth()
        {
            if (this._account == null)
            {
                return;
            }
            System.Random r = new System.Random((int)System.DateTime.Now.Ticks);
            List<ApolloIDType> idTypes = new List<ApolloIDType>();
            idTypes.Add(ApolloIDType.HKMacaoPass);
            idTypes.Add(ApolloIDType.HKMacaoTaiwanID);
            idTypes.Add(ApolloIDType.PassPort);
            ApolloRealNameAuthInfo info = new ApolloRealNameAuthInfo();
            info.Name = Utility.RandStr(r.Next(4, 16));
            info.IdentityNum = Utility.RandStr(r.Next(10, 19));
            info.IdType = idTypes[r.Next(0, idTypes.Count)];
            RealNameAuth(info);
        }

        //手工实名认证
        public void ManualRealNameAuth(ApolloRealNameAuthInfo info)
        {
            if (this._account == null)
            {
                return;
            }
            RealNameAuth(info);
        }

        void RealNameAuth(ApolloRealNameAuthInfo info)
        {
            GUIManager.Instance.UISceneObject.ShowRequestMsgAlert(5f, 1.5f, string.Empty, 1);
            this._account.RealNameAuth(info);
        }
        #endregion

        #region 工具
        public void Disconnect()
        {
            Debug.LogError("We6 _connector Disconnect");
            if (this._connector != null)
            {
                this._connector.Disconnect();
            }
        }

        public void CleanUp()
        {
            Debug.LogError("We6 _connector CleanUp");
            if (this._connector != null)
            {
                this._connector.CleanUp();
            }
        }

        //登出假账户
        public void Logout(bool goLoginScene = true, bool clearCache = true, bool changeState = true)
        {
            if (_connector != null)
            {
                //交换sendlist
                _connector.HandleSending();
                _connector.SendLoginOutMsg();
            }

            this.IsLogoutIng = true;
            CanAutoLogin = false;
            Debug.LogError("We6 Logout");
            Debug.LogWriteFile();
            if (this._connector != null)
            {
                _connector.CleanUp();
                this._connector.Disconnect();
            }
            if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.WeiBo)
            {
                WeiboLoginHandler.Instance.LogoutWeiBo();
            }
            if (_account != null)
            {
                _account.Logout();
            }
            if (_timeoutLogic != null)
            {
                _timeoutLogic.OnLogout();
            }

            if (clearCache)
            {
                NetStateMgr.Instance.ReLogin();
                this.PreOpenId = this.CurOpenId = string.Empty;

                if (this._connector != null)
                {
                    this._connector.ReLogin();
                }
            }

            //切换场景
            if (goLoginScene)
            {
                if (SceneLoader.Instance.NowScene != BrivetorSceneType.Login)
                {
                    //游客或微博后台切账号的情况
                    SceneLoader.Instance.LoadScene("Login", false, null);
                }
                else
                {
                    //请求切账号信息的时候：点OK
                    SceneLoader.Instance.LoadScene("Login", false, null);//POSVR,因为权限问题,不允许切换优图SDK,让登陆界面自己检测
                }
            }

            if (changeState)
            {
                ChangeState(ELoginState.LogOut);
            }
            this.IsLogoutIng = false;
        }

        public void SendCheckTokenResultEvent(ApolloResult result)
        {
            if (this.OnCheckTokenResult != null)
            {
                this.OnCheckTokenResult(result);
            }
        }

        public void SendReLoginResultEvent(ApolloResult result)
        {
            if (this.OnReLoginResult != null)
            {
                this.OnReLoginResult(result);
            }
        }
        #endregion

        #region Update
        //Manager调用
        List<Msg> mNtfList = new List<Msg>();

        public void Update()
        {
            if (this._connector != null)
            {
                //先交换一下消息队列
                _connector.HandleSending();
                _connector.HandleTimeoutMsg();
                _connector.HandleNtfCache();
                _connector.HandleHeartbeat();

                Msg mMsg = this._connector.RecvPackage(mNtfList);

                while (mMsg != null)
                {
                    this._connector.ResetHeartbeatTimeOutCount();

                    if (mNtfList.Count > 0)
                    {
                        for (int i = 0; i < mNtfList.Count; i++)
                        {
                            if (mNtfList[i] != null)
                            {
                                EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNtfEventID.Ntf, mNtfList[i]);
                                Debug.LogError("Deal Cache Ntf:" + mNtfList[i].Head.Cmd);
                            }
                        }
                    }
                    mNtfList.Clear();

                    if (mMsg != null && mMsg.Head.Cmd == (int)Msg.Types.Cmd_C2G.CSAccountLogin)
                    {
                        EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNtfEventID.Ntf, mMsg);
                        this.OnLoginMsgBack(mMsg);
                    }
                    else if (mMsg != null)
                    {
                        EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNtfEventID.Ntf, mMsg);

                        if (mMsg.Head.Cmd == (int)Msg.Types.Cmd_C2G.GetPGPlayerBaseInfoReq)
                        {
                            this.OnPlayerInfoMsgBack(mMsg);
                        }
                    }

                    mMsg = this._connector.RecvPackage(mNtfList);
                }
            }

            //topwin的PC端没有onApplicationPause事件,需要client自己处理
            _timeoutLogic.OnUpdate();
        }
        #endregion

        public Dictionary<int, uint> LogicSeq
        {
            get
            {
                if (_connector != null)
                {
                    return _connector.LogicSeq;
                }
                return null;
            }
        }

        public void LogicSeqJiaJia(Msg.Types.Cmd_C2G Cmd)
        {
            if (_connector != null)
            {
                _connector.LogicSeqJiaJia(Cmd);
            }
        }

        public void InitUserLogicSeq()
        {
            if (_connector != null)
            {
                _connector.InitUserLogicSeq();
            }
        }

        public void SetMsgTimeOut(uint time)
        {
            if (_connector != null)
            {
                _connector.MsgTimeout = time;
            }
        }

        //审核登录
        public void AppleReviewLogin()
        {
            if (!string.IsNullOrEmpty(ApolloConfigDefine.GAMESERVER_APPLEREVIEW))
            {
                ApolloConfigDefine.GAMESERVER_ID = ApolloConfigDefine.GAMESERVER_APPLEREVIEW;
                this.ChangeState(ELoginState.NetWorkLogin);
            }
            else
            {
                Debug.LogError("AppleReviewLogin Server ip is null");
            }
        }

        bool IsQuitMesBoxShow = false;
        public void OnAndroidBackClick()
        {
            if (IsQuitMesBoxShow)
            {
                return;
            }
            IsQuitMesBoxShow = true;
            //退出确认
            GUIManager.Instance.UISceneObject.ShowMessageBox(
                Utility.GetTextConfigStringByID(61),
                (result, usercontext, callbackobj) =>
                {
                    this.IsQuitMesBoxShow = false;
                    if (result == MessageBoxResult.OK)
                    {
                        Application.Quit();
                    }
                },
                "提示",
                MessageBoxButtonsType.OKCancel, 0, null, null, TextAnchor.MiddleCenter, false, false);
        }
        public void ReConnect()
        {
            if (_stateTool != null)
            {
                _stateTool.CONNStartPolicy();
            }
        }
    }
}
