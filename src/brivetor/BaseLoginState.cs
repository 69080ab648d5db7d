/*
 * States of the login flow. Each state holds the state it came from, its own state and a
 * LoginStateTool. The base handlers do nothing, so a state reacts only to the events it overrides,
 * and transitions go through ApolloWrapper.Login.ChangeState. Auto-login, account login and
 * re-login normally move to NetWorkLogin once the account SDK reports success, while token
 * checking moves to LoginSuccess on either outcome. Network failures can divert to no-network
 * login through LoginUtil. Other failures post a We6ErrorData to LoginErrorReportUIController or
 * call ReLoginFail.
 */
using UnityEngine;
using System.Security.Cryptography;
using Apollo;
using Deploy;

namespace brivetor
{
	public class BaseLoginState
	{
		
		/// <summary>
		/// The previous state, which NetWorkLoginState uses to tell a login-screen login from a
		/// reconnect.
		/// </summary>
		protected ELoginState mPreState;
		
		protected ELoginState mState;
		
		/// <summary>
		/// Helper through which the states start platform logins and connections and handle
		/// re-login failure.
		/// </summary>
		protected LoginStateTool mTool;
		
		
		public BaseLoginState(ELoginState preState,ELoginState state, LoginStateTool tool)
		{
			mPreState = preState;
			mState = state;
			mTool = tool;
		}
		
		
		public ELoginState State
		{
			get
			{
				return mState;
			}
		}
		
		
		public ELoginState PreState
		{
			get
			{
				return mPreState;
			}
		}
		
		
		public LoginStateTool StateTool
		{
			get
			{
				return mTool;
			}
		}
		
		
		/// <summary>
		/// Neither these states nor NetWorkLoginState override it, so they all return false.
		/// </summary>
		public virtual bool CanReConnect()
		{
 			return false;
		}
		
		
		/// <summary>
		/// The action for the state. The base does nothing, and LogOutState keeps that.
		/// </summary>
		public virtual void Exe()
		{
		}
		
		
		#region 账户SDK事件处理
		public virtual void OnAccountLoginSuccEvent(ApolloResult result)
		{
		}
		
		
		public virtual void OnAccountLoginFailEvent(ApolloResult result)
		{
		}
		#endregion
		
		#region 逻辑功能事件处理
		
		//登陆超时
		public virtual void OnLoginTimeOut(ELoginTimeOutType etype)
		{
		}
		
		//连接成功
		public virtual void OnConnectedEvent(ApolloResult result)
		{
		}
		
		//连接断开
		public virtual void OnDisconnectEvent(ApolloResult result)
		{
		}
		
		//连接失败
		public virtual void OnConnectFailEvent(ApolloResult result)
		{
		}
		
		//连接停止
		public virtual void OnGiveUpReconnect(ApolloResult result, bool alertMsg, Deploy.Msg.Types.Cmd_C2G mCmd)
		{
		}
		
		//消息丢弃
		public virtual void OnMsgDiscardEvent(NetMsgInfo msg)
		{
		}
		
		//发送登录信息回调
		public virtual void OnSendLoginMsg(bool succ)
		{
		}
		
		
		//登陆信息反馈
		public virtual void OnLoginMsgBack(Deploy.Msg netMsg)
		{
		}
		
		//玩家信息反馈
		public virtual void OnPlayerInfoMsgBack(Deploy.Msg netMsg)
		{
		}

        //基础数据信息反馈
		public virtual void OnLocalDataSubmitMsgBack(Deploy.Msg netMsg)
		{
		}
		#endregion
		
	}
	
	
	//断网登录
	public class NoNetLoginState : BaseLoginState
	{
		public NoNetLoginState(ELoginState preState,ELoginState state, LoginStateTool tool) : base(preState,state, tool)
		{
		}
		
		/// <summary>
		/// The 1.5 s delay keeps the no-network hint on screen before the state falls back to
		/// LogOut and NoNetLoginFail is reported with code 0.
		/// </summary>
		public override void Exe()
		{
			// 保持断网提示时间
			GameFramework.Instance.SetTimer (1.5f, false, delegate() {
				SendError();
			});
		}
		private void SendError () {
			ApolloWrapper.Login.ChangeState(ELoginState.LogOut);
			
			EventManger.Instance.SendEvent(EEventType.UIEvent,(uint)UIInfo.LoginErrorReportUIController, 
			                               new We6ErrorData(EErrorSource.NoNetLoginFail, 0, string.Empty)
			                               );
		}
	}
	
	//退出
	public class LogOutState : BaseLoginState
	{
		public LogOutState(ELoginState preState,ELoginState state, LoginStateTool tool) : base(preState,state, tool)
		{
		}
	}
	
	//自动登录验证
	public class AutoLoginCheckState : BaseLoginState
	{
		public AutoLoginCheckState(ELoginState preState,ELoginState state, LoginStateTool tool) : base(preState,state, tool)
		{
		}
		
		public override void Exe()
		{
            // The weak-network flag is cleared and the mode rechecked first, so
            // IsChangeToNoNetLogin judges current conditions. When it diverts, no SDK login
            // starts.
            NetStateMgr.Instance.IsWeakNetWork = false;
            NetStateMgr.Instance.CheckModeChange(true);
			if(LoginUtil.IsChangeToNoNetLogin())
			{
				return;
			}
			
			mTool.LoginPlatform(ApolloPlatform.AutoLogin);
		}
		
		
		#region 账户SDK事件处理
		public override void OnAccountLoginSuccEvent(ApolloResult result)
		{
			// The platform is taken from the stored record so that NetWorkLogin connects with the
			// one the auto-login used. A null record keeps the current platform.
			ApolloAccountInfo accountInfo = ApolloWrapper.Login.GetAccountInfo();
			if(accountInfo != null)
			{
				ApolloWrapper.Login.CurPlatform = accountInfo.Platform;
			}
			
			ApolloWrapper.Login.ChangeState(ELoginState.NetWorkLogin);
		}
		
		public override void OnAccountLoginFailEvent(ApolloResult result)
		{
			// Only NetworkException and Timeout mark the network weak and may divert to no-network
			// login. Every other failure, and any timeout that is not diverted, goes to LogOut
			// with the result as the error code.
			if (result == ApolloResult.NetworkException || result == ApolloResult.Timeout)
			{
                NetStateMgr.Instance.IsWeakNetWork = true;
                NetStateMgr.Instance.CheckModeChange(true);
				if(LoginUtil.IsChangeToNoNetLogin())
				{
					return;
				}
			}
			
			ApolloWrapper.Login.ChangeState(ELoginState.LogOut);
			
			EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
			                               new We6ErrorData(EErrorSource.AccountLoginFail, (int)result, string.Empty)
			                               );
			
			//玩家登录方式
			LoginTypeEx loginType = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerLoginTypeEx;
			// A WX game-center launch also posts the ShareSDKInitUIController event after the
			// failure is reported.
			if(loginType == LoginTypeEx.LOGIN_TYPE_GAME_CENTER_WX)
			{
				//从微信游戏中心登录，需要重新设置ShareSDK
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.ShareSDKInitUIController);
			}
		}
		#endregion
	}
	
	//主动登录Token验证
	public class TokenCheckState : BaseLoginState
	{
		public TokenCheckState(ELoginState preState,ELoginState state, LoginStateTool tool) : base(preState,state, tool)
		{
		}
		
		public override void Exe()
		{
			// Request alert 1 stays up until HideRequestMsgAlert(1) runs in either SDK callback.
			GUIManager.Instance.UISceneObject.ShowRequestMsgAlert(60.0f, 1.5f, string.Empty,1);
			mTool.LoginPlatform(ApolloPlatform.AutoLogin);
		}
		
		#region 账户SDK事件处理
		public override void OnAccountLoginSuccEvent(ApolloResult result)
		{
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
			
			//上报账户信息
			if(mTool.CheckAccessTokenChange())
			{
				// The token is reported only when CheckAccessTokenChange says it differs.
				mTool.ReportAccessToken();
			}
			
			//登录事件
			mTool.ACCAddLoginEvent();
			
			//设置登录状态到登录成功
			ApolloWrapper.Login.ChangeState(ELoginState.LoginSuccess);
			
			//token验证结果
			ApolloWrapper.Login.SendCheckTokenResultEvent(result);
		}
		
		/// <summary>
		/// Failure is handled like success apart from the token report. The state still becomes
		/// LoginSuccess, the result is passed on through SendCheckTokenResultEvent, and network
		/// errors get no special path.
		/// </summary>
		public override void OnAccountLoginFailEvent(ApolloResult result)
		{
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
			
			//登录事件
			mTool.ACCAddLoginEvent();
			
			//设置登录状态到登录成功
			ApolloWrapper.Login.ChangeState(ELoginState.LoginSuccess);
			
			//token验证结果
			ApolloWrapper.Login.SendCheckTokenResultEvent(result);
			
			//断网事件不处理
		}
		#endregion
	}
	
	
	//主动登录帐号登录
	public class UserAccountLoginState : BaseLoginState
	{
		public UserAccountLoginState(ELoginState preState,ELoginState state, LoginStateTool tool) : base(preState,state, tool)
		{
		}
		
		public override void Exe()
		{
            // Passes true to IsChangeToNoNetLogin, unlike the auto-login check.
            NetStateMgr.Instance.IsWeakNetWork = false;
            NetStateMgr.Instance.CheckModeChange(true);
			//少条件判断是否进入断网登录
			if(LoginUtil.IsChangeToNoNetLogin(true))
			{
				return;
			}
			
			//判断网络是否可用
			if(!NetStateMgr.Instance.IsHaveNetWork())
			{
				// Without a network, the error is reported with code 2 and the state is left as it
				// is, so no SDK login starts.
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
				                               new We6ErrorData(EErrorSource.AccountLoginCheckFail, 2, string.Empty)
				                               );
				return;
			}
			
			//开始检测WIFI
            NetStateMgr.Instance.CheckModeChange(true);
			
			//微信二维码特殊登录方式
			if(ApolloWrapper.Login.CurPlatform == ApolloPlatform.Wechat)
			{
				//检测是否安装了微信
				bool ret = ApolloWrapper.Login.WeChatQRLogin();
				// True means the QR-code flow has taken over. False reports code 10 without
				// starting a login.
				if(ret)
				{
					//扫描二维码安装微信客户端的流程
					return;
				}
				
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
				                               new We6ErrorData(EErrorSource.AccountLoginCheckFail, 10, string.Empty)
				                               );
			}
			else
			{
				//Token登录方式
				mTool.TOLOnLogin();
				// TOLOnLogin runs before the login starts. It is matched by TOLOnLoginBack in both
				// SDK callbacks, except when a failure diverts to no-network login. The progress
				// text goes out right after the request.
				mTool.LoginPlatform(ApolloWrapper.Login.CurPlatform);
				
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginUIController, new LoginDescInfo(5, Utility.GetTextConfigStringByID(29)));
			}
		}
		
		
		#region 账户SDK事件处理
		public override void OnAccountLoginSuccEvent(ApolloResult result)
		{
			// NetWorkLogin then connects with the same CurPlatform.
			mTool.TOLOnLoginBack();
			ApolloWrapper.Login.ChangeState(ELoginState.NetWorkLogin);
		}
		
		public override void OnAccountLoginFailEvent(ApolloResult result)
		{
			// A network exception or timeout may divert to no-network login. Otherwise
			// TOLOnLoginBack runs, the failure is reported with the result as its code, and the
			// state does not change.
			if (result == ApolloResult.NetworkException || result == ApolloResult.Timeout)
			{
                NetStateMgr.Instance.IsWeakNetWork = true;
                NetStateMgr.Instance.CheckModeChange(true);
				if(LoginUtil.IsChangeToNoNetLogin(true))
				{
					return;
				}
			}
			
			mTool.TOLOnLoginBack();
			
			EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
			                               new We6ErrorData(EErrorSource.AccountLoginFail, (int)result, string.Empty)
			                               );
		}
		#endregion
		
		#region 逻辑功能事件处理
		/// <summary>
		/// Only LoginMsg and Account timeouts report an error, with code 90001, and other types are
		/// ignored in this state.
		/// </summary>
		public override void OnLoginTimeOut(ELoginTimeOutType etype)
		{
			if(etype == ELoginTimeOutType.LoginMsg || etype == ELoginTimeOutType.Account)
			{
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIInfo.LoginErrorReportUIController, 
				                               new We6ErrorData(EErrorSource.AccountLoginFail, (int)90001, string.Empty)
				                               );
			}
		}
		#endregion
	}
	
	
	//重新登录
	public class ReLoginState : BaseLoginState
	{
		public ReLoginState(ELoginState preState,ELoginState state, LoginStateTool tool) : base(preState,state, tool)
		{
		}
		
		public override void Exe()
		{
			// Both guards end in ReLoginFail before the session is touched: one for no network,
			// the other for a current platform that is no longer installed.
			if(!NetStateMgr.Instance.IsHaveNetWork())
			{
				mTool.ReLoginFail();
				return;
			}
			
			
			//条件检测是否失去了账户,直接跳转到登录界面(使用了别的平台登录,只重新登录当前账户)
			if(!mTool.CheckCurPlatformInstalled())
			{
				mTool.ReLoginFail();
				return;
			}
			
			//退出当前账户使断线重连返回
			ApolloWrapper.Login.Logout(false, false, false);
			
			// The old session is logged out first, and then the same platform logs in again under
			// request alert 1.
			mTool.TOLOnLogin();
			
			GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
			mTool.LoginPlatform(ApolloWrapper.Login.CurPlatform);
		}
		
		
		#region 账户SDK事件处理
		public override void OnAccountLoginSuccEvent(ApolloResult result)
		{	
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
			
			//切换openid为账户异常
			if (!string.IsNullOrEmpty(ApolloWrapper.Login.PreOpenId) && 
			    ApolloWrapper.Login.CurOpenId != ApolloWrapper.Login.PreOpenId)
			{
				// A non-empty PreOpenId that differs from CurOpenId means another account came
				// back. The connection is dropped without a request and text 6 is shown after 1.5
				// s, with no state change and no TOLOnLoginBack. An empty PreOpenId skips this
				// check.
				GameNetHandler.Instance.NetWorkChannel.LogoutWithOutReq();
				
				GameFramework.Instance.SetTimer(1.5f, false, delegate() {
					GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(6), null, 
					                                                 string.Empty, MessageBoxButtonsType.OK);
				});
				return;
			}
			
			mTool.TOLOnLoginBack();
			ApolloWrapper.Login.ChangeState(ELoginState.NetWorkLogin);
		}
		
		/// <summary>
		/// Hides the alert, closes the TOLOnLogin pair and hands over to ReLoginFail, whatever the
		/// result.
		/// </summary>
		public override void OnAccountLoginFailEvent(ApolloResult result)
		{
			GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
			
			mTool.TOLOnLoginBack();
			mTool.ReLoginFail();
		}
		#endregion
		
		#region 逻辑功能事件处理
		public override void OnLoginTimeOut(ELoginTimeOutType etype)
		{
			// Uses the same timeout types as account login, but here they end in ReLoginFail.
			if(etype == ELoginTimeOutType.LoginMsg || etype == ELoginTimeOutType.Account)
			{
				mTool.ReLoginFail();
			}
		}
		#endregion
}
}
