/*
 * Login state that submits locally saved data. It shows a submit alert, logs in (first with
 * AutoLogin, then with the current platform), starts the connection, sends the login message and
 * reacts to the account and network events routed to it. Any connection loss opens a single
 * retry-or-quit message box, guarded by mIsHaveTopMsgBox. Every failure path calls SubmitFail,
 * which ends the submit on the tool, drops the pending CallbackToHaveNet and hides the alert, and
 * most failure paths also call SubmitLocalDataLoginFail with an error text. SubmitSuccess moves
 * ApolloWrapper.Login to LoginSuccess and runs the pending CallbackToHaveNet once.
 */
using System;
using UnityEngine;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace brivetor
{
    public class SubmitLocalDataState : BaseLoginState
    {

        private const int MAX_MSG_LENGTH = 10240;
        /// <summary>
        /// True while the connection-failure box is open, so repeated disconnect, connect-fail,
        /// give-up or discard events show only one box. It is reset in the box's callback.
        /// </summary>
        private bool mIsHaveTopMsgBox = false;
        /// <summary>
        /// Remembers which login was last attempted so OnAccountLoginFailEvent can tell the
        /// AutoLogin try from the fallback.
        /// </summary>
        private Apollo.ApolloPlatform mNowApolloPlatform;

        public SubmitLocalDataState(ELoginState preState, ELoginState state, LoginStateTool tool)
            : base(preState, state, tool)
        {

        }
        public override void Exe()
        {
            // The alert is shown on every entry; if the tool already reports connected and logged
            // in, nothing else starts here.
            GUIManager.Instance.UISceneObject.ShowSubmitLocalDataAlert();

            if (mTool.IsConnectedAndLogin())
            {
            }
            else
            {
                mTool.TOLOnSubmitLocalData();

                // 首先执行自动登录
                Debug.LogError("We6 SubmitLocalDataState:LoginPlatform(ApolloPlatform.AutoLogin)");
                mNowApolloPlatform = Apollo.ApolloPlatform.AutoLogin;
                mTool.LoginPlatform(mNowApolloPlatform);
            }
        }

        // 提交本地档数据成功
        private void SubmitSuccess()
        {
            mTool.TOLOnSubmitLocalDataOver();
            Debug.LogError("We6 SubmitLocalDataState:SubmitSuccess");
            GUIManager.Instance.UISceneObject.HideSubmitLocalDataAlert();

            // 将状态切换到成功状态
            ApolloWrapper.Login.ChangeState(ELoginState.LoginSuccess);

            // 如果期间试图连接成功，在这里做状态切换的回调
            if (NetStateMgr.Instance.CallbackToHaveNet != null)
            {
                // The pending network callback runs once and is then cleared, so a later success
                // does not repeat it.
                NetStateMgr.Instance.CallbackToHaveNet();
                NetStateMgr.Instance.CallbackToHaveNet = null;
            }
        }

        // 提交本地档数据失败
        private void SubmitFail()
        {
            mTool.TOLOnSubmitLocalDataOver();
            // On failure the pending network callback is discarded instead of run.
            NetStateMgr.Instance.CallbackToHaveNet = null;
            Debug.LogError("We6 SubmitLocalDataState:SubmitFail");
            GUIManager.Instance.UISceneObject.HideSubmitLocalDataAlert();
        }

        // 显示连接失败的提示窗
        private void ShowConnFailMsgBox()
        {
            Debug.LogError("We6 SubmitLocalDataState:ShowConnFailMsgBox");
            // Example: a disconnect followed by a connect failure before the player answers shows
            // one box; the second call only logs.
            if (mIsHaveTopMsgBox)
            {
                // 弹窗已经出现了
            }
            else
            {
                mIsHaveTopMsgBox = true;
                GUIManager.Instance.UISceneObject.ShowMessageBox(
                    Utility.GetTextConfigStringByID(16),
                    ConnFailMsgBoxBack,
                    Utility.GetTextConfigStringByID(8),
                    MessageBoxButtonsType.OKCancel,
                    0,
                    Utility.GetTextConfigStringByID(9),
                    Utility.GetTextConfigStringByID(10),
                    TextAnchor.MiddleCenter,
                    false,
                    false,
                    null
                    );
            }
        }
        // 连接失败的提示窗的返回状态
        private void ConnFailMsgBoxBack(MessageBoxResult msgResult, int userContext, System.Object callBackObj)
        {
            Debug.LogError("We6 SubmitLocalDataState:ConnFailMsgBoxBack-" + msgResult);
            // Cleared first so a later connection event can open a new box.
            mIsHaveTopMsgBox = false;

            if (msgResult == MessageBoxResult.OK)
            {
                // OK retries by disconnecting and then restarting the connection policy.
                mTool.Disconnect();
                mTool.CONNStartPolicy();
            }
            else
            {
                // Any other result abandons the submit and logs out locally through
                // LogoutWithOutReq.
                SubmitFail();
                GameNetHandler.Instance.NetWorkChannel.LogoutWithOutReq();
            }
        }

        #region Override

        /// <summary>
        /// An empty PreOpenId means no earlier account is known, so the account check is skipped
        /// and the connection starts.
        /// </summary>
        public override void OnAccountLoginSuccEvent(Apollo.ApolloResult result)
        {
            //检测accId,如果dmpre和dmcur不一致则认为切换账号
            if (!string.IsNullOrEmpty(ApolloWrapper.Login.PreOpenId))
            {
                if (ApolloWrapper.Login.CurOpenId != ApolloWrapper.Login.PreOpenId)
                {
                    //切换账号了
                    SubmitFail();
                    mTool.SubmitLocalDataLoginFail(string.Empty);
                    return;
                }
            }
            // 成功后启动连接策略   
            mTool.InitConnect(ApolloWrapper.Login.CurPlatform, true);
        }

        public override void OnAccountLoginFailEvent(Apollo.ApolloResult result)
        {
            // Example: AutoLogin fails, so the state retries with ApolloWrapper.Login.CurPlatform.
            // If that login also fails, mNowApolloPlatform is no longer AutoLogin and the submit
            // fails.
            if (mNowApolloPlatform == Apollo.ApolloPlatform.AutoLogin)
            {
                // 使用 dmcur指定的方式登录
                mNowApolloPlatform = ApolloWrapper.Login.CurPlatform;
                mTool.LoginPlatform(mNowApolloPlatform);
            }
            else
            {
                // 已经登录过一次了，本地档和数据库档都不存在
                SubmitFail();
                // 提示, 跳转到登录页面
                mTool.SubmitLocalDataLoginFail(string.Empty);
            }
        }

        public override void OnLoginTimeOut(ELoginTimeOutType etype)
        {
            // Only the SubmitLocalData timeout type gets text 17; other types pass an empty text
            // to SubmitLocalDataLoginFail.
            string errTxt = string.Empty;
            if (etype == ELoginTimeOutType.SubmitLocalData)
            {
                errTxt = Utility.GetTextConfigStringByID(17);
            }

            SubmitFail();
            mTool.SubmitLocalDataLoginFail(errTxt);
        }

        // 网络连接上了
        public override void OnConnectedEvent(Apollo.ApolloResult result)
        {
            // Sends the login message as soon as the connection is up.
            mTool.SendLoginMsg(true);
        }
        // 连接中断
        public override void OnDisconnectEvent(Apollo.ApolloResult result)
        {
            ShowConnFailMsgBox();
        }
        // 连接失败
        public override void OnConnectFailEvent(Apollo.ApolloResult result)
        {
            ShowConnFailMsgBox();
        }
        // 放弃重连
        public override void OnGiveUpReconnect(Apollo.ApolloResult result, bool alertMsg, Deploy.Msg.Types.Cmd_C2G mCmd)
        {
            ShowConnFailMsgBox();
        }
        // 放弃发送
        public override void OnMsgDiscardEvent(NetMsgInfo msg)
        {
            ShowConnFailMsgBox();
        }

        //是否发送成功，true 成功，false 失败
		public override void OnSendLoginMsg(bool succ)
        {
            // A failed send ends the submit with an empty error text.
            if (succ == false)
            {
				SubmitFail();
				mTool.SubmitLocalDataLoginFail(string.Empty);
            }
        }

        // 登陆反馈
        public override void OnLoginMsgBack(Deploy.Msg netMsg)
        {
            // A null message is treated as a timeout; a non-null reply gets no handling here.
            if (netMsg == null)
            {   // 超时
                LoginServerErr(string.Empty);
                return;
            }
        }

        // 角色信息反馈
        public override void OnPlayerInfoMsgBack(Deploy.Msg netMsg)
        {
        }

        /// <summary>
        /// Resets the connection before reporting, and falls back to text-config entry 18 when
        /// errtxt is null or empty.
        /// </summary>
        private void LoginServerErr(string errtxt)
        {
            //如果连接成功则执行连接重置
            mTool.Disconnect();
            mTool.CONNCleanUp();

            SubmitFail();
            if (!string.IsNullOrEmpty(errtxt))
            {
                mTool.SubmitLocalDataLoginFail(errtxt);
            }
            else
            {
				mTool.SubmitLocalDataLoginFail(Utility.GetTextConfigStringByID(18));
            }
        }

        #endregion
    }
}
