/*
 * Gathers a connection handler, an account handler and a login timeout tracker behind one object
 * that the login flow drives step by step. Init must be called before any member that dereferences
 * these fields without a null check. ShutDown clears them and resets the cached token.
 * ReportAccessToken sends the current access token to the server and caches it, and
 * CheckAccessTokenChange compares the account's live token against that cache. SetCurSelectServer
 * picks the server id that InitConnect then turns into a tcp URL, so it has to run first. The
 * failure helpers end the session and show a message box after a 1.5 second delay.
 */
using Apollo;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class LoginStateTool
    {
        #region Init
        private ConnectHandler _connector;
        private AccountHandler _account;
        private LoginTimeOutLogic _timeoutLogic;
        /// <summary>
        /// Cache of the last access token sent by ReportAccessToken; it is filled only there and
        /// replaced with a fresh object by ShutDown.
        /// </summary>
        private ApolloToken _lastApolloToken = new ApolloToken();
        public LoginStateTool()
        {

        }

        /// <summary>
        /// Call this before the forwarding and token methods, since most of them use these fields
        /// without checking for null.
        /// </summary>
        public void Init(ConnectHandler connector, AccountHandler account, LoginTimeOutLogic timeoutLogic)
        {
            _connector = connector;
            _account = account;
            _timeoutLogic = timeoutLogic;
        }

        public void ShutDown()
        {
            _connector = null;
            _account = null;
            _timeoutLogic = null;
            // Holds a new object rather than null, so the token comparison still has something to
            // compare against after shutdown.
            _lastApolloToken = new ApolloToken();
        }
        #endregion Init

        #region LoginTimoutLogic
        /// <summary>
        /// Each TOL method only forwards to the timeout tracker, so each one needs Init to have run
        /// first.
        /// </summary>
        public void TOLOnLogin()
        {
            _timeoutLogic.OnLogin();
        }
        public void TOLOnLoginBack()
        {
            _timeoutLogic.OnLoginBack();
        }
        public void TOLOnSendLoginMsg()
        {
            _timeoutLogic.OnSendLoginMsg();
        }
        public void TOLOnLoginMsgBack()
        {
            _timeoutLogic.OnLoginMsgBack();
        }
        public void TOLOnSubmitLocalData()
        {
            _timeoutLogic.OnSubmitLocalData();
        }
        public void TOLOnSubmitLocalDataOver()
        {
            _timeoutLogic.OnSubmitLocalDataOver();
        }
        #endregion LoginTimoutLogic

        #region ApolloToken
        /// <summary>
        /// Reports false while no connector is set, both before Init and after ShutDown.
        /// </summary>
        public bool UseNtfCache
        {
            get
            {
                if (_connector != null)
                {
                    return _connector.UseNtfCache;
                }
                return false;
            }
        }
        /// <summary>
        /// Returns false only when the account info and the access token both exist and their value
        /// and expiry match the cache, and any missing piece counts as a change. For example, with
        /// the same value and a cached expiry of 7200 against a current 7200 it returns false; with
        /// a current expiry of 7300 it returns true.
        /// </summary>
        public bool CheckAccessTokenChange()
        {
            var apolloAccountInfo = _account.GetAccountInfo();

            if (apolloAccountInfo != null)
            {
                var cur_access_token = apolloAccountInfo.GetToken(ApolloTokenType.Access);


                if (cur_access_token != null && _lastApolloToken != null)
                {
                    if (_lastApolloToken.Value == cur_access_token.Value && _lastApolloToken.Expire == cur_access_token.Expire)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        //強登的時候上報一次
        public void ReportAccessToken()
        {
            // Copies value, expiry and type into the existing cache object after the report call.
            // When the token or account info is missing, it only logs, and the cache keeps its old
            // contents.
            var apolloAccountInfo = _account.GetAccountInfo();
            if (apolloAccountInfo != null)
            {
                var cur_access_token = apolloAccountInfo.GetToken(ApolloTokenType.Access);
                if (cur_access_token != null)
                {
                    _connector.ReportAccessToken(cur_access_token.Value, (ulong)(cur_access_token.Expire));
                    _lastApolloToken.Value = cur_access_token.Value;
                    _lastApolloToken.Expire = cur_access_token.Expire;
                    _lastApolloToken.Type = cur_access_token.Type;
                }
                else
                {
                    Debug.LogError("We6 ReportAccessToken ApolloToken NULL");
                }
            }
            else
            {
                Debug.LogError("We6 ReportAccessToken ApolloAccountInfo NULL");
            }
        }
        #endregion ApolloToken

        #region LoginRelevant
        /// <summary>
        /// Returns an empty string when there is no account info or no access token.
        /// </summary>
        public string GetAccessToken()
        {
            var apolloAccountInfo = _account.GetAccountInfo();
            if (apolloAccountInfo != null)
            {
                var token = apolloAccountInfo.GetToken(ApolloTokenType.Access);
                if (token != null)
                {
                    return token.Value;
                }
            }
            return string.Empty;
        }
        public void SendLoginMsg(bool isfirst)
        {

            var apolloAccountInfo = _account.GetAccountInfo();
            // Without account info, the current login state is told the send failed and no request
            // is built.
            if (apolloAccountInfo == null)
            {
                Debug.LogError("We6 LoginInfo is NULL");
                if (ApolloWrapper.Login.CurState != null)
                    ApolloWrapper.Login.CurState.OnSendLoginMsg(false);
                return;
            }

            Debug.LogWriteFile();
            // Clears the login flag before sending, so IsConnectedAndLogin reports false until the
            // flag is set again.
            _connector.IsLogin = false;

            if (ApolloWrapper.Login.CurState != null)
                ApolloWrapper.Login.CurState.OnSendLoginMsg(true);

            var loginMsg = new Deploy.CSReqAccountLogin();

            // Only QQ attaches the pay token as Ptk, and when that token is absent the field stays
            // unset.
            if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.QQ)
            {
                var pek = apolloAccountInfo.GetToken(ApolloTokenType.Pay);
                if (pek != null)
                {
                    Deploy.ApolloToken apt = new Deploy.ApolloToken();
                    apt.Buff = pek.Value;
                    apt.ExpireTime = (ulong)pek.Expire;
                    loginMsg.Ptk = apt;
                }
            }

            loginMsg.Openid = apolloAccountInfo.OpenId;
            // WeiBo and the TV platform send the access token as Ticket, together with a fixed app
            // ticket and a device code when one is available, while other platforms send Pf
            // instead. If the access token is missing on those two platforms, neither Ticket nor
            // Pf is set.
            if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.WeiBo || ApolloWrapper.Login.CurPlatform == ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC)
            {
                var cur_access_token = apolloAccountInfo.GetToken(ApolloTokenType.Access);
                if (cur_access_token != null)
                {

                    loginMsg.AppTicket = "com.dalvifen.tig";

                    string vuid = YwSDKHandler.Instance.GetUserDeviceCode();
                    if (!string.IsNullOrEmpty(vuid))
                        loginMsg.Vuid = vuid;

                    loginMsg.Ticket = cur_access_token.Value;
                }
            }
            else
            {
                loginMsg.Pf = apolloAccountInfo.Pf;
            }

            GameNetHandler.Instance.NetWorkChannel.LoginReq(loginMsg);
        }
        /// <summary>
        /// Checks in priority order: the rollback server id, then the review server id, then the
        /// platform. Platforms not listed leave GAMESERVER_ID unchanged, and the TV platform reuses
        /// the QQ server id.
        /// </summary>
        public void SetCurSelectServer(ApolloPlatform platform)
        {
            if (!string.IsNullOrEmpty(GameVersionConfig.ServerIPVersionRollback))
            {
                ApolloConfigDefine.GAMESERVER_ID = GameVersionConfig.ServerIPVersionRollback;
                return;
            }

            if (!string.IsNullOrEmpty(ApolloConfigDefine.GAMESERVER_APPLEREVIEW))
            {
                ApolloConfigDefine.GAMESERVER_ID = ApolloConfigDefine.GAMESERVER_APPLEREVIEW;
                return;
            }

            switch (platform)
            {
                case ApolloPlatform.QQ:
                    ApolloConfigDefine.GAMESERVER_ID = ApolloConfigDefine.GAMESERVER_QQ_ID;
                    break;
                case ApolloPlatform.Wechat:
                    ApolloConfigDefine.GAMESERVER_ID = ApolloConfigDefine.GAMESERVER_WX_ID;
                    break;
                case ApolloPlatform.Guest:
                    ApolloConfigDefine.GAMESERVER_ID = ApolloConfigDefine.GAMESERVER_GUEST_ID;
                    break;
                case ApolloPlatform.WeiBo:
                    ApolloConfigDefine.GAMESERVER_ID = ApolloConfigDefine.GAMESERVER_WB_ID;
                    break;
                case ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC:
                    ApolloConfigDefine.GAMESERVER_ID = ApolloConfigDefine.GAMESERVER_QQ_ID;
                    break;
            }
        }

        /// <summary>
        /// Reads GAMESERVER_ID at call time, so SetCurSelectServer must run before this. Returns
        /// false with no connector, and otherwise returns whatever the connector's Init returns.
        /// </summary>
        public bool InitConnect(ApolloPlatform platform, bool connect)
        {
            Debug.LogWriteFile();

            var reInit = false;
            if (_connector != null)
            {
                var param = new ConnectParam();
                param.Platform = platform;
                param.Url = "tcp://" + ApolloConfigDefine.GAMESERVER_ID;
                reInit = _connector.Init(param, connect);
            }

            return reInit;
        }

        /// <summary>
        /// Returns false with no account handler. A missing app fails only for platforms other than
        /// QQ, QRWechat and Guest, so Wechat not installed gives false and an error log, while QQ
        /// not installed still gives true.
        /// </summary>
        public bool CheckCurPlatformInstalled()
        {
            if (_account == null)
            {
                return false;
            }
            var platform = ApolloWrapper.Login.CurPlatform;
            var isInstalled = _account.IsPlatformInstalled(platform);
            //配置 qq以及微信検査,并且weixin没安装
            if (isInstalled == false && platform != ApolloPlatform.QQ && platform != ApolloPlatform.QRWechat && platform != ApolloPlatform.Guest)
            {
                Debug.LogError(string.Format("We6 login fail, App {0} is not Installed", platform));
                return false;
            }
            return true;
        }
        //这个真正的登陆命令。
        public void LoginPlatform(ApolloPlatform platform)
        {
            // Login data is re-initialised before the account login starts.
            Debug.LogWriteFile();
            ApolloWrapper.Login.InitData();
            _account.Login(platform);

        }

        public void ACCAddLoginEvent()
        {
            _account.AddLoginEvent();
        }
        #endregion LoginRelevant

        #region NetMsgHande
        public NetMsgInfo HaveShowReSendUIMsg()
        {
            return _connector.HaveShowReSendUIMsg();
        }

        public Deploy.Msg GetWaitToSendNormalStageReportInQueue()
        {
            return _connector.GetWaitToSendNormalStageReportInQueue();
        }

        public void Disconnect()
        {
            _connector.Disconnect();
        }

        public void CONNCleanUp()
        {
            _connector.CleanUp();
        }

        public void CONNStartPolicy()
        {
            _connector.StartPolicy(Deploy.Msg.Types.Cmd_C2G.C2GReqRestart, true);
        }

        /// <summary>
        /// Both the login flag cleared in SendLoginMsg and the connection flag must be true.
        /// </summary>
        public bool IsConnectedAndLogin()
        {
            return _connector.IsLogin && _connector.connected;
        }

        /// <summary>
        /// Reports an error result, logs out locally without sending a request, and then shows text
        /// config entry 6 after 1.5 seconds.
        /// </summary>
        public void ReLoginFail()
        {
            ApolloWrapper.Login.SendReLoginResultEvent(ApolloResult.Error);
            GameNetHandler.Instance.NetWorkChannel.LogoutWithOutReq();
            GameFramework.Instance.SetTimer(1.5f, false, () => { GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(6)); });
        }

        /// <summary>
        /// An empty errtxt falls back to the same text entry that ReLoginFail uses. The lambda
        /// captures errtxt after that fallback is applied.
        /// </summary>
        public void SubmitLocalDataLoginFail(string errtxt = "")
        {
            if(string.IsNullOrEmpty(errtxt))
                errtxt = Utility.GetTextConfigStringByID(6);

            // Clears connector state and disconnects before hiding the connecting alert and
            // logging out locally, and the message box is shown last, on a timer.
            CONNCleanUp();
            Disconnect();
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert((int)EBlockMsgUIType.ServerConnecting);
            GameNetHandler.Instance.NetWorkChannel.LogoutWithOutReq();
            GameFramework.Instance.SetTimer(1.5f, false, () => { GUIManager.Instance.UISceneObject.ShowMessageBox(errtxt); });
        }

        public void GetSubmitLocalDataMsgSeq(Deploy.Msg.Types.Cmd_C2G cmd, out ulong seq, out uint logicseq)
        {
            _connector.GetSubmitLocalDataMsgSeq(cmd, out seq, out logicseq);
        }
        #endregion NetMsgHande
    }
}
