/*
 * Connects to the game server and runs the server-side login. Exe calls InitConnect, a successful
 * connect sends the login message, a good login reply requests the game load, and a good
 * player-info reply moves to LoginSuccess. IsLoginSceneLogin, based on the previous state, splits
 * failures. From the login screen they post a We6ErrorData to LoginErrorReportUIController, and
 * otherwise they call ReLoginFail. Network-type connect failures may first divert to no-network
 * login.
 */
using UnityEngine;
using System.Security.Cryptography;
using Apollo;
using Deploy;

namespace brivetor
{
	//网络连接登陆
	public class NetWorkLoginState : BaseLoginState
	{
		public NetWorkLoginState(ELoginState preState,ELoginState state, LoginStateTool tool) : base(preState,state, tool)
		{
		}
		
		
		/// <summary>
		/// True when entered from AutoLoginCheck, UserAccountLogin or NetWorkLogin itself. When
		/// entered from ReLogin, for example, it is false and failures go to ReLoginFail.
		/// </summary>
		private bool IsLoginSceneLogin()
		{
			if(mPreState == ELoginState.AutoLoginCheck ||
			   mPreState == ELoginState.UserAccountLogin ||
			   mPreState == ELoginState.NetWorkLogin)
			{
				return true;
			}
			
			return false;
		}
		
		
		public override void Exe()
		{
			if(IsLoginSceneLogin())
			{	
				// Re-entering from NetWorkLogin skips the progress text, server selection and
				// notice, but still reconnects below.
				if(mPreState != ELoginState.NetWorkLogin)
				{
					//提示正在连接服务器
					EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginUIController, new LoginDescInfo(20, Utility.GetTextConfigStringByID(30)));
					
					//设置当前登录平台
					mTool.SetCurSelectServer(ApolloWrapper.Login.CurPlatform);
					
					//维护提示
					string notice = Utility.GetTextConfigStringByID(56);
					// The notice appears as a tip only when text 56 is non-empty.
					if(!string.IsNullOrEmpty(notice))
					{
						GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(56), null, 1.7f));
					}
				}
				
			}
			
			// Runs on every entry, whatever the previous state.
			mTool.InitConnect(ApolloWrapper.Login.CurPlatform, true);
		}
		
		#region 逻辑功能事件处理
		public override void OnLoginTimeOut(ELoginTimeOutType etype)
		{
			// Only LoginMsg and Account timeouts count, and the login screen gets code 90002.
			if(etype == ELoginTimeOutType.LoginMsg || etype == ELoginTimeOutType.Account)
			{
				if(IsLoginSceneLogin())
				{
					EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
					                               new We6ErrorData(EErrorSource.LoginServerFail, (int)90002, string.Empty)
					                               );
				}
				else
				{
					mTool.ReLoginFail();
				}
			}
		}
		
		//连接成功
		public override void OnConnectedEvent(ApolloResult result)
		{
			// TOLOnSendLoginMsg is called before the login message is sent.
			mTool.TOLOnSendLoginMsg();
			mTool.SendLoginMsg(true);
		}
		
		//连接失败
		public override void OnConnectFailEvent(ApolloResult result)
		{
			// These four results mark the network weak and may switch to no-network login. Other
			// results, or a check that does not switch, fall through to the usual split.
			if (result == ApolloResult.NetworkException || result == ApolloResult.Timeout || 
			    result == ApolloResult.ConnectFailed || result == ApolloResult.NoConnection)
			{
                NetStateMgr.Instance.IsWeakNetWork = true;
                NetStateMgr.Instance.CheckModeChange(true);
				if(LoginUtil.IsChangeToNoNetLogin(true))
				{
					return;
				}
			}
			
			if(IsLoginSceneLogin())
			{
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
				                               new We6ErrorData(EErrorSource.ConnectFail, (int)result, string.Empty)
				                               );
			}
			else
			{
				mTool.ReLoginFail();
			}
		}
		
		//连接停止
		public override void OnGiveUpReconnect(ApolloResult result, bool alertMsg, Msg.Types.Cmd_C2G mCmd)
		{
			// Code 90003 goes to the login screen, otherwise ReLoginFail is called. The alert flag
			// and the command are not used.
			if(IsLoginSceneLogin())
			{
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
				                               new We6ErrorData(EErrorSource.ConnectFail, (int)90003, string.Empty)
				                               );
			}
			else
			{
				mTool.ReLoginFail();
			}
		}
		
		//消息丢弃
		public override void OnMsgDiscardEvent(NetMsgInfo msg)
		{
			// A discarded message is treated like a failed connection, with code 90004.
			if(IsLoginSceneLogin())
			{
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
				                               new We6ErrorData(EErrorSource.ConnectFail, (int)90004, string.Empty)
				                               );
			}
			else
			{
				mTool.ReLoginFail();
			}
		}
		
		//发送登录信息回调
		public override void OnSendLoginMsg(bool succ)
		{
			// A failed send reports 90005 or re-login failure, and a successful one only updates
			// the progress text.
			if(!succ)
			{
				if(IsLoginSceneLogin())
				{
					EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
					                               new We6ErrorData(EErrorSource.LoginServerFail, (int)90005, string.Empty)
					                               );
				}
				else
				{
					mTool.ReLoginFail();
				}
			}
			else
			{
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginUIController, new LoginDescInfo(30,Utility.GetTextConfigStringByID(31)));
			}
		}
		
		
		//登陆信息反馈
		public override void OnLoginMsgBack(Deploy.Msg netMsg)
		{
			mTool.TOLOnLoginMsgBack();
			
			// A null reply counts as failure. On success the game load is requested and the
			// progress text advances.
			if(netMsg != null && netMsg.Head.Ret == (int)Deploy.Msg.Types.Ret.Succeed)
			{
				GameNetHandler.Instance.NetWorkChannel.LoadGameReq();

				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginUIController, 
				                               new LoginDescInfo(70, Utility.GetTextConfigStringByID(32)));
			}	
			else
			{
				if(IsLoginSceneLogin())
				{
					// On the login screen the connection is closed and cleaned up first. The error
					// is reported only for a non-null reply whose Ret is not 2003.
					mTool.Disconnect();
					mTool.CONNCleanUp();
					if(netMsg != null && netMsg.Head.Ret != 2003)
					{
                        We6ErrorData errInfo = new We6ErrorData(EErrorSource.LoginServerFail, (int)90006, string.Empty);
                        // The server's own text replaces the default when present. For example,
                        // ErrorStr busy with Ret 5 gives busy, a line break, then [S-5].
                        if (!string.IsNullOrEmpty(netMsg.Head.ErrorStr))
                        {
                            errInfo.ErrTxt = string.Format("{0}\r\n[S-{1}]", netMsg.Head.ErrorStr, netMsg.Head.Ret);
                        }
					    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
                            errInfo);
					}
				}
				else
				{
					mTool.ReLoginFail();
				}
			}
		}
		
		//玩家信息反馈
		public override void OnPlayerInfoMsgBack(Deploy.Msg msg)
		{
			// The state becomes LoginSuccess before the progress update or the re-login success
			// event. A failed reply on the login screen changes nothing here, while a reconnect
			// calls ReLoginFail.
			if(msg.Head.Ret == (int)Deploy.Msg.Types.Ret.Succeed)
			{
				ApolloWrapper.Login.ChangeState(ELoginState.LoginSuccess);
				
				if(IsLoginSceneLogin())
				{
					EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginUIController, new LoginDescInfo(100, Utility.GetTextConfigStringByID(33)));
				}
				else
				{
					ApolloWrapper.Login.SendReLoginResultEvent(ApolloResult.Success);
				}
			}
			else
			{
				if(!IsLoginSceneLogin())
				{
					mTool.ReLoginFail();
				}
			}
		}
		#endregion

    }
}
