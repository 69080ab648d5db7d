/*
 * Reacts to login and network events once an account login has succeeded, as one state handled by
 * the login state tool (mTool). Account login results either force a logout or report the token
 * and add a login event, and a fresh connection resends the login message. Timeouts,
 * give-up-reconnect calls and discarded messages either prompt the user with a resend box or fire
 * UI and network events. ApolloWrapper.Login.IsReSendMsgBoxShow is set whenever a resend box opens
 * and cleared by the box callbacks, so no other prompt or cleanup runs while one box is open.
 * _unreportMessage carries a discarded message from OnMsgDiscardEvent to its box callback.
 */
namespace brivetor{
	using UnityEngine;
	using Deploy;

	public class LoginSuccessState : BaseLoginState
    {
		/// <summary>
		/// Discarded message waiting on the user's answer. OnMsgDiscardEvent sets it before the box
		/// opens; ShowDiscardMessageBoxBack resends or reports it and then clears it.
		/// </summary>
		private NetMsgInfo _unreportMessage = null;

	    /// <summary>
	    /// 构造函数
	    /// </summary>
	    /// <param name="preState"></param>
	    /// <param name="state"></param>
	    /// <param name="tool"></param>
		public LoginSuccessState(ELoginState preState, ELoginState state, LoginStateTool tool):base(preState, state, tool)
		{
		}

        /// <summary>
        /// 是否可以断线重练
        /// </summary>
        /// <returns>true 可进行断线重连</returns>
        public override bool CanReConnect()
		{
			// In this state, reconnecting is allowed unconditionally.
			return true;
		}

        /// <summary>
        /// 帐号登陆完成（成功）
        /// </summary>
        /// <param name="result">ApolloResult类型</param>
        /// <returns>空无返回值</returns>
        public override  void OnAccountLoginSuccEvent(Apollo.ApolloResult result)
        {
            // 如果帐号不同则退出重新登陆
            if (!string.IsNullOrEmpty(ApolloWrapper.Login.PreOpenId) &&
               ApolloWrapper.Login.CurOpenId != ApolloWrapper.Login.PreOpenId)
            {
                // A previous open id exists and differs from the current one: drop the connection
                // without sending a logout request, then show text 6 after 1.5 seconds.
                GameNetHandler.Instance.NetWorkChannel.LogoutWithOutReq();
                GameFramework.Instance.SetTimer(1.5f, false, () =>
                {
                    GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(6), null, string.Empty, MessageBoxButtonsType.OK, 0, null, null);
                }, true);
            }
            else
            {
                // The same account, or no previous account: report the access token before adding
                // the login event.
                mTool.ReportAccessToken();

                mTool.ACCAddLoginEvent();
            }
        }

        /// <summary>
        /// 帐号登陆完成（失败）
        /// </summary>
        /// <param name="result">ApolloResult类型</param>
        /// <returns>空无返回值</returns>
        public override  void OnAccountLoginFailEvent(Apollo.ApolloResult result)
        {
            // 用户取消，返回主界面
            
            mTool.ACCAddLoginEvent();

            // The login event is added on every failure, but only a user cancel also logs out.
            if (result == Apollo.ApolloResult.UserCancel)
            {
                GameNetHandler.Instance.NetWorkChannel.LogoutWithOutReq();
            }
        }

        /// <summary>
        /// 连接超时
        /// </summary>
        /// <param name="etype">连接超时消息类型</param>
        /// <returns>空无返回值</returns>
        public override  void OnLoginTimeOut(ELoginTimeOutType etype)
        {
            // A LoginMsg timeout disconnects when not connected and logged in. The check below
            // queries again, so that case also gives up.
            if (etype == ELoginTimeOutType.LoginMsg)
            {
                if (!mTool.IsConnectedAndLogin())
                {
                    mTool.Disconnect();
                }
            }

            // ALL gives up without the disconnect step. Both cases pass C2GReqNull, so
            // OnGiveUpReconnect's own timeout box is not shown.
            if (etype == ELoginTimeOutType.LoginMsg || etype == ELoginTimeOutType.ALL)
            {
                if (!mTool.IsConnectedAndLogin())
                {
                    OnGiveUpReconnect(Apollo.ApolloResult.Timeout, true, Deploy.Msg.Types.Cmd_C2G.C2GReqNull);
                }
            }
            
        }

        /// <summary>
        /// 连接成功处理
        /// </summary>
        /// <param name="result">ApolloResult类型</param>
        /// <returns>空无返回值</returns>
        public override  void OnConnectedEvent(Apollo.ApolloResult result)
        {
            // On connect, notify first, then send the login message with false.
            mTool.TOLOnSendLoginMsg();
            mTool.SendLoginMsg(false);
        }

        /// <summary>
        /// 发送in不到网络模式下关卡战报失败
        /// </summary>
        /// <returns>false 不做任何处理 true 进入无延时的无网络模式</returns>
        private bool SendNormalStageReportFailToNoNetMode(Deploy.Msg msg)
        {
            // Returns true only when no-net mode is usable, a stage report is pending, and the
            // mode check after marking the network weak leaves IsNetMode false.
            if (NetStateMgr.Instance.UseNoNetMode && msg != null)
            {
                NetStateMgr.Instance.IsWeakNetWork = true;
                Debug.LogError("SendNormalStageReportFailToNoNetMode  IsWeakNetWork = true");
                NetStateMgr.Instance.CheckModeChange(true);
                if (!NetStateMgr.Instance.IsNetMode)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 服务器断开连接超时
        /// </summary>
        /// <param name="result">ApolloResult类型</param>
        /// <param name="alertMsg">是否弹出提示框</param>
        /// <param name="mCmd">Cmd命令类型</param>
        /// <returns>空无返回值</returns>
		public override  void OnGiveUpReconnect(Apollo.ApolloResult result, bool alertMsg, Deploy.Msg.Types.Cmd_C2G mCmd)
        {
            // Text 40 is the timeout prompt, used only in the branch with no pending message.
            string mTimeOut = Utility.GetTextConfigStringByID(40);
            // A pending message that wants resend UI takes priority over the generic give-up
            // handling below.
            NetMsgInfo msg = mTool.HaveShowReSendUIMsg();
            if (msg != null)
            {
                // The pending stage report moved into no-net mode, so connection state is cleared
                // and no prompt is shown.
                if(SendNormalStageReportFailToNoNetMode(mTool.GetWaitToSendNormalStageReportInQueue())) //短网关卡战报到断网模式 直接结束报警
                {
                    mTool.CONNCleanUp();
                    return ;
                }
                // An empty tip means this command has no resend prompt, so only the timeout event
                // for its command fires.
                string tip = GameNetHandler.Instance.NetWorkChannel.TimeOutShowTips(msg.Msg.Head.Cmd);
                // Set while the box is open so a later give-up or discard with no pending message
                // skips its own cleanup and prompt; ShowMessageBoxBack clears it.
                ApolloWrapper.Login.IsReSendMsgBoxShow = !string.IsNullOrEmpty(tip);
                if (!string.IsNullOrEmpty(tip))
                    GUIManager.Instance.UISceneObject.ShowMessageBox(tip, ShowMessageBoxBack, Utility.GetTextConfigStringByID(8), MessageBoxButtonsType.OKCancel, 0, Utility.GetTextConfigStringByID(9), Utility.GetTextConfigStringByID(10), callBackObj: msg);
                else
                    EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNetWorkEventID.OnNetMessageTimeOut, (uint)msg.Msg.Head.Cmd);
            }
            else if (!ApolloWrapper.Login.IsReSendMsgBoxShow)
            {
                // Reached only when no message is pending and no resend box is open.
                mTool.CONNCleanUp();

                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.OnGiveUpReconnect);

				MessageBoxUIController.MessageBoxCallbackHandler backHandle =null;

				// Only C2GReqStoryChoose gets a callback, which can return to the main UI; other
				// commands show a box without a callback.
				if(mCmd==Deploy.Msg.Types.Cmd_C2G.C2GReqStoryChoose)
				{
					backHandle = CallBackMainUIMessageBox;
				
                }

                // C2GReqNull and C2GReqSaveGame skip the box. Example: a timeout passing
                // C2GReqNull clears state and fires events silently.
                if (mCmd != Msg.Types.Cmd_C2G.C2GReqNull &&
                    mCmd != Msg.Types.Cmd_C2G.C2GReqSaveGame)
                {
                    GUIManager.Instance.UISceneObject.ShowMessageBox(mTimeOut, backHandle, Utility.GetTextConfigStringByID(8), MessageBoxButtonsType.OK, 0, null, null, alin: TextAnchor.MiddleCenter);
                }
                

                // The timeout event fires for every command reaching this branch, C2GReqNull
                // included.
                EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNetWorkEventID.OnNetMessageTimeOut, (uint)mCmd);
            }
        }

        private void CallBackMainUIMessageBox(MessageBoxResult msgResult, int userContext, object callBackObj)
        {
            Debug.LogError("CallBackMainUIMessageBox===giveup==");
            // Only OK navigates; any other answer does nothing beyond the log line.
            if(msgResult==MessageBoxResult.OK)
            {
                BackMainUIView();
            }
            
        }

		/// <summary>
		/// 回登录界面
		/// </summary>
		private void BackMainUIView()
		{
			// When the current scene is not a MainUIScene, the cast yields null and nothing
			// happens.
			MainUIScene mainScene=GUIManager.Instance.UISceneObject as MainUIScene;

			if(mainScene!=null)
			{
				mainScene.HidePopupWindow<GameEndUIController>();
			
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.BackToScenarioHadPop);
			}
		}

        /// <summary>
        /// 消息框回调函数
        /// </summary>
        /// <param name="msgResult">消息框结果</param>
        /// <param name="userContext">用户参数</param>
        /// <param name="callBackObj">回调对象</param>
        /// <returns>空无返回值</returns>
        private void ShowMessageBoxBack(MessageBoxResult msgResult, int userContext, object callBackObj)
        {
            // Cleared first, so later give-ups or discards can prompt again whichever button was
            // pressed.
            ApolloWrapper.Login.IsReSendMsgBoxShow = false;
            if (msgResult == MessageBoxResult.OK)
            {
                // OK shows request alert 1 and restarts the connection policy.
                GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
                mTool.CONNStartPolicy();
            }
            else
            {
                // 取消，清除连接状态
                mTool.CONNCleanUp();

                // Cancel passes the timed-out NetMsgInfo as the event payload.
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.OnGiveUpReconnect, callBackObj);

                // The cast relies on the box having been opened with callBackObj: msg in
                // OnGiveUpReconnect, so callBackObj is that NetMsgInfo here.
                NetMsgInfo msgInfo = (NetMsgInfo)callBackObj;

                EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNetWorkEventID.OnNetMessageTimeOut, (uint)msgInfo.Msg.Head.Cmd);
            }
        }

        /// <summary>
        /// 消息包被丢弃事件
        /// </summary>
        /// <param name="msg">消息</param>
        /// <returns>空无返回值</returns>
        public override  void OnMsgDiscardEvent(NetMsgInfo msg)
        {
            // A null message is ignored without any event.
            if (msg == null)
            {
                return;
            }
            // Messages flagged for resend UI prompt the user; others only notify, and only when no
            // resend box is already open.
            if (msg.AutoShowReSendUI)
            {
                // Stored before the box opens, because ShowDiscardMessageBoxBack reads it from
                // this field and not from callBackObj.
                _unreportMessage = msg;
                string tip = GameNetHandler.Instance.NetWorkChannel.TimeOutShowTips(msg.Msg.Head.Cmd);
                // Same flag rule as in OnGiveUpReconnect: set only while a box is really shown.
                ApolloWrapper.Login.IsReSendMsgBoxShow = !string.IsNullOrEmpty(tip);
                if (!string.IsNullOrEmpty(tip))
                    GUIManager.Instance.UISceneObject.ShowMessageBox(tip, ShowDiscardMessageBoxBack, Utility.GetTextConfigStringByID(8), MessageBoxButtonsType.OKCancel, 0, Utility.GetTextConfigStringByID(9), Utility.GetTextConfigStringByID(10));
                else
                {
                    // No tip for this command: report the discard right away through both UI and
                    // network events.
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.OnMsgDiscard, msg);
                    EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNetWorkEventID.OnNetMessageDiscard, msg);
                }
            }
            else if (!ApolloWrapper.Login.IsReSendMsgBoxShow)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.OnMsgDiscard, msg);
                EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNetWorkEventID.OnNetMessageDiscard, msg);
            }
        }

        /// <summary>
        /// 消息框回调函数
        /// </summary>
        /// <param name="result">消息框结果</param>
        /// <param name="userContext">用户参数</param>
        /// <param name="callBackObj">回调对象</param>
        /// <returns>空无返回值</returns>
        private void ShowDiscardMessageBoxBack(MessageBoxResult result, int userContext, object callBackObj)
        {
            // Cleared for any answer, before the stored message is checked.
            ApolloWrapper.Login.IsReSendMsgBoxShow = false;
            if (result == MessageBoxResult.OK)
            {
                // OK with no stored message or no message body returns without disconnecting or
                // resending.
                if (_unreportMessage == null || _unreportMessage.Msg == null)
                {
                    return;
                }

                // Disconnect comes before the resend. SendMsg gets the original message's
                // resend-UI and reconnect flags, plus true.
                mTool.Disconnect();

                GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
                ApolloWrapper.Login.SendMsg(_unreportMessage.Msg, new SendMsgPara(_unreportMessage.AutoShowReSendUI, _unreportMessage.AutoReconnect, true));
                // Cleared after the resend, so a later answer cannot send the same message twice.
                _unreportMessage = null;
            }
            else if (result == MessageBoxResult.Cancel)
            {
                // Cancel reports the stored message as discarded, then clears it. Any other result
                // leaves it stored.
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.OnMsgDiscard, _unreportMessage);
                EventManger.Instance.SendEvent(EEventType.GameNetWorkEvent, (uint)EGameNetWorkEventID.OnNetMessageDiscard, _unreportMessage);
                _unreportMessage = null;
            }
        }

        /// <summary>
        /// 发送登录消息
        /// </summary>
        /// <param name="succ">true 发送成功 false 发送失败</param>
        /// <returns>空无返回值</returns>
        public override  void OnSendLoginMsg(bool succ)
        {
            // Only a failed send prompts. The box callback calls ReLogin whichever button is
            // pressed.
            if (!succ)
            {
                GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(12), (msgResult, userContext, callBackObj) => { ApolloWrapper.Login.ReLogin(); });
            }
        }

        /// <summary>
        /// 登录消息返回
        /// </summary>
        /// <param name="netMsg">Msg类型 网络消息包</param>
        /// <returns>空无返回值</returns>
        public override  void OnLoginMsgBack(Deploy.Msg netMsg)
        {
        }
    }
}
