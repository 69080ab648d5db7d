/*
 * Wraps the Apollo account service for login. Init fetches the service and hooks the quick-login
 * wake-up notify. Login sends a platform to the Weibo handler, the device-ID handler or the MSDK
 * plugin, and these routes report through OnLoginCallBack, which raises AccountLoginSuccEvent or
 * AccountLoginFailEvent. Wake-up callbacks store how the game was launched in PlayerDataStore and
 * may ask the player to switch accounts. Real-name checks subscribe a one-shot callback that
 * raises the matching result event. The mAccountService property and mApolloAccountService share
 * one field, so Init must run before most members do anything.
 */
using System;
using UnityEngine;
using Apollo;

namespace brivetor
{
	public class AccountHandler
	{
		/// <summary>
		/// Used by every account call through the mAccountService property. While it is null,
		/// login, logout, event registration and real-name calls do nothing, IsPlatformInstalled
		/// returns false and GetAccountInfo returns null for MSDK platforms.
		/// </summary>
		private IApolloAccountService mApolloAccountService;
		/// <summary>
		/// True while OnLoginCallBack is subscribed to LoginEvent. AddLoginEvent checks it so that
		/// repeated logins do not subscribe twice, which would run the callback twice for each
		/// result.
		/// </summary>
		private bool mIsRegLoginEvent = false;
		/// <summary>
		/// Fetched lazily by InitQuickLoginService. Once it is non-null it is kept, so the wake-up
		/// notify is registered only once.
		/// </summary>
		private IApolloQuickLoginService mQuickLoginService;
		
		//微信快捷登录
		/// <summary>
		/// 初始化QQ账户登录
		/// </summary>
		public void Init()
		{
			// The account service must be in place before InitQuickLoginService and before any
			// login, because Login and the event methods check it for null.
			mApolloAccountService = IApollo.Instance.GetAccountService();

			InitQuickLoginService();
		}
		
		/// <summary>
		/// 切换登录账户信息同步
		/// </summary>
		public void AdapterService()
		{
			//重新适配个服务(如从工会登录切换为游戏登录者时,需要重新适配同步服务信息)
			RemoveLoginEvent();
		}

		public void LoadAuthInfo()
		{

		}
		/// <summary>
		/// Retries the quick-login lookup when the app regains focus. It does nothing once the
		/// service has been obtained, and it covers a GetService call that returned null earlier.
		/// </summary>
		public void OnApplicationFocus()
		{	
			InitQuickLoginService();
		}
		
		private void InitQuickLoginService()
		{
			if(mQuickLoginService == null)
			{	
				// The as cast gives null if the service is missing or of another type. In that
				// case no notify is set and the next focus event tries again.
				mQuickLoginService =  IApollo.Instance.GetService(ApolloServiceType.ApolloServiceType_Quicklogin) as IApolloQuickLoginService;
				if(mQuickLoginService != null)
				{
					mQuickLoginService.SetQuickLoginNotify(QuickLoginDone);
				}
			}
		}

		/// <summary>
		/// The launch source is stored first because the NeedLogin branch reads PlayerLoginTypeEx
		/// right after. NeedLogin records the wake-up platform, and it also sets OnWakeupInfoLogin
		/// and notifies the UI only for a WX game-center launch. NeedSelectAccount asks the player
		/// to switch accounts. Any other state leaves only the stored login type.
		/// </summary>
		private void QuickLoginDone(ApolloWakeupInfo wakeupInfo)
		{
			//检测登录类型
			//方式1: 微信游戏中心登录
			HandleLoginTypeWX(wakeupInfo);
			
			//方式2: 微信游戏中心/QQ游戏大厅 登录
			HandleLoginType(wakeupInfo);
			
			//state为NeedLogin 需要玩家自己选择微信，QQ其中任意一个登录方式，进入到另外一个账户
			if(wakeupInfo.state == ApolloWakeState.NeedLogin)
			{
				ApolloWrapper.Login.OnWakeupInfoLoginPlatform = wakeupInfo.Platform;
				var mPlayerDataStore=ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
				if(mPlayerDataStore.PlayerLoginTypeEx==LoginTypeEx.LOGIN_TYPE_GAME_CENTER_WX)
				{
					ApolloWrapper.Login.OnWakeupInfoLogin=true;
					EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.WakeupInfo_MsgBack);
				}
			}
			//state为NeedSelectAccount 从快登获取的平台和app登录的平台不一致,需要重新选择的账户
			else if(wakeupInfo.state == ApolloWakeState.NeedSelectAccount)
			{
			
				// The prompt is shown only if a session is already up or a login is pending.
				// Otherwise the wake-up is ignored apart from the stored login type.
				if(SceneLoader.Instance.IsLoginSuccess || ApolloWrapper.Login.IsWaitLogin)
				{
					if(ApolloWrapper.Login.IsWaitLogin)
					{
						// Marks the pending login as waiting on this prompt, so ShowMessageBoxBack
						// sends WakeupInfo_MsgBack once the player answers either way.
						ApolloWrapper.Login.AutoLoginWaitForWakeupInfo = true;
					}
					// Text 4 is the default, and text 3 replaces it for a Wechat wake-up.
					string tempStr = Utility.GetTextConfigStringByID(4);
					if(wakeupInfo.Platform == ApolloPlatform.Wechat)
					{
						tempStr = Utility.GetTextConfigStringByID(3);
					}
					ApolloWrapper.Login.OnWakeupInfoLoginPlatform = wakeupInfo.Platform;
					// ShowMessageBoxBack handles the OK/Cancel answer and relies on
					// OnWakeupInfoLoginPlatform, which is set just above.
					GUIManager.Instance.UISceneObject.ShowMessageBox(tempStr, ShowMessageBoxBack, string.Empty, MessageBoxButtonsType.OKCancel);
				}
			}
		
		}

		/// <summary>
		/// 判断是否从微信游戏中心启动
		/// </summary>
		/// <param name="wakeupInfo"></param>
		/// <returns></returns>
		private bool IsLoginFromWXGameCenter(ApolloWakeupInfo wakeupInfo)
		{
			// A null info or a missing MessageExt counts as not launched from the game center.
			if(wakeupInfo == null || wakeupInfo.MessageExt == null)
			{
				return false;
			}
			// Exact, case-sensitive match on the whole MessageExt value.
			if("WX_GameCenter" == wakeupInfo.MessageExt)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 判断是否从QQ游戏中心启动
		/// </summary>
		/// <param name="wakeupInfo"></param>
		/// <returns></returns>
		private bool IsLoginFromQQGameCenter(ApolloWakeupInfo wakeupInfo)
		{
			if(wakeupInfo == null || wakeupInfo.ExtensionInfo == null)
			{
				return false;
			}
			// One pair with key launchfrom and value sq_gamecenter is enough, and the loop returns
			// on the first match.
			foreach(ApolloKVPair kv in wakeupInfo.ExtensionInfo)
			{
				
				if(kv.Key == "launchfrom" && kv.Value == "sq_gamecenter")
				{
					return true;
				}
			}
			return false;
		}

		private void HandleLoginType(ApolloWakeupInfo wakeupInfo)
		{
			// Starts as LOGIN_TYPE_MAIN and becomes GAME_CENTER if either check matches. For
			// example, MessageExt WX_GameCenter gives GAME_CENTER and sets PlayerLoginTypeEx to
			// the WX value. A launch with only launchfrom=sq_gamecenter gives GAME_CENTER and
			// leaves PlayerLoginTypeEx as it was. Neither gives MAIN.
			LoginType login_type = LoginType.LOGIN_TYPE_MAIN;
			bool isLoginFromWXGameCenter = IsLoginFromWXGameCenter(wakeupInfo);
			bool isLoginFromQQGameCenter = IsLoginFromQQGameCenter(wakeupInfo);
			
			if(isLoginFromWXGameCenter || isLoginFromQQGameCenter)
			{
				login_type = LoginType.LOGIN_TYPE_GAME_CENTER;
			}

			if(isLoginFromWXGameCenter)
			{
				ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerLoginTypeEx = LoginTypeEx.LOGIN_TYPE_GAME_CENTER_WX;
			}
			
			ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerLoginType = login_type;
		}
		
		/// <summary>
		/// Sets only PlayerLoginTypeEx, never PlayerLoginType, and leaves it unchanged when the
		/// launch is not from the WX game center.
		/// </summary>
		private void HandleLoginTypeWX(ApolloWakeupInfo wakeupInfo)
		{
			bool isLoginFromWXGameCenter = IsLoginFromWXGameCenter(wakeupInfo);
			if(isLoginFromWXGameCenter)
			{
				ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerLoginTypeEx = LoginTypeEx.LOGIN_TYPE_GAME_CENTER_WX;
			}
		}
		
		
		/// <summary>
		/// Shows the message box back.
		/// </summary>
		/// <param name="msgResult">Message result.</param>
		/// <param name="userContext">User context.</param>
		/// <param name="callBackObj">Call back object.</param>
		private void ShowMessageBoxBack(MessageBoxResult msgResult, int userContext, object callBackObj)
		{
			// On OK with a live session, the 0.5 s timer sets OnWakeupInfoLogin and then drops the
			// connection with LogoutWithOutReq, so the flag is set before the connection goes.
			// With a login still pending, only the flag is set. Cancel changes nothing here.
			if(msgResult == MessageBoxResult.OK)
			{
				if (SceneLoader.Instance.IsLoginSuccess) {
					GameFramework.Instance.SetTimer(0.5f, false, 
						delegate() {
							ApolloWrapper.Login.OnWakeupInfoLogin = true;
							GameNetHandler.Instance.NetWorkChannel.LogoutWithOutReq();
							return;
						}
					);
				} else if (ApolloWrapper.Login.IsWaitLogin) {
					ApolloWrapper.Login.OnWakeupInfoLogin = true;
				}
			}
			// Runs for OK and Cancel alike, so a login waiting on the prompt is released after
			// either answer.
			if(ApolloWrapper.Login.AutoLoginWaitForWakeupInfo) {
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.WakeupInfo_MsgBack);
			}
		}
		
		/// <summary>
		/// 客户端关闭
		/// </summary>
		public void ShutDown()
		{
			// Unsubscribes before the field is cleared. A new delegate for the same method and
			// target compares equal to the one that was added, so -= removes it.
			if(mAccountService != null)
			{
				mAccountService.LoginEvent -= new AccountLoginHandle(OnLoginCallBack);
			}
			mAccountService = null;
			
			if(mQuickLoginService != null)
			{
				mQuickLoginService = null;
			}
		}
		
		/// <summary>
		/// 注册登录回调事件(如当前服务注册事件,需要先注销之前的注册事件)
		/// </summary>
		public void AddLoginEvent()
		{
			// Needs a service and no existing subscription. RemoveLoginEvent clears the flag so
			// that a later call can subscribe again.
			if(mAccountService != null && !mIsRegLoginEvent)
			{
			    mIsRegLoginEvent = true;
				mAccountService.LoginEvent += new AccountLoginHandle(OnLoginCallBack);
            }
		}

		//注销登录回调事件
		public void RemoveLoginEvent()
		{
            // The flag is cleared whenever a service exists, even if nothing was subscribed.
            if (mAccountService != null)
			{
                mIsRegLoginEvent = false;
				mAccountService.LoginEvent -= new AccountLoginHandle(OnLoginCallBack);
			}
		}
		
		public bool IsPlatformInstalled(ApolloPlatform platform)
		{
			if(mAccountService == null)
			{
				return false;
			}
			// Weibo and device-ID logins run through their own handlers rather than this service,
			// so they are reported as installed whenever the service exists.
			if(platform == ApolloPlatform.WeiBo || platform == ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC )
			{
				return true;
			}
			return mAccountService.IsPlatformInstalled(platform);
		}
		
		//实名认证
		public void RealNameAuth(ApolloRealNameAuthInfo info)
		{
            if (mAccountService == null)
            {
                return;
            }
            
			// Subscribed per request and removed again by onRealNameAutCallBack, so each call
			// receives one result.
			mAccountService.RealNameAutEvent += new RealNameAuthHandler(onRealNameAutCallBack);
			mAccountService.RealNameAuth(info);
		}

        

        //实名认证回调
		private void onRealNameAutCallBack(ApolloRealNameAuthResult result)
		{
			if(mAccountService != null)
			{
				mAccountService.RealNameAutEvent-= new RealNameAuthHandler(onRealNameAutCallBack);
			}
			// Ret is cast to ApolloResult, and any value other than Success raises the fail event.
			if((ApolloResult)result.Ret == ApolloResult.Success)
			{
				if(RealNameAuthSuccEvent != null)
				{
					RealNameAuthSuccEvent.Invoke(result);
				}
			}
			else
			{
                if (RealNameAuthFailEvent != null)
                {
                    RealNameAuthFailEvent.Invoke(result);
                }
			}

			
		}
		
		//退出
		public void Logout()
		{
			if(mAccountService != null)
			{	
                // Weibo and device-ID sessions are not held by the account service, so only other
                // platforms call its Logout.
                if (ApolloWrapper.Login.CurPlatform != ApolloPlatform.WeiBo && ApolloWrapper.Login.CurPlatform != ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC)
                {
                    mAccountService.Logout();
                }
			}
		}

		//微博登录回调
		public void WeiboLoginCallBack(ApolloResult result, WeiBoAccessToken weiBoAccessToken, ApolloAccountInfo weiboAccountinfo)
		{
			// Stays null on failure, so OnLoginCallBack receives the failing result with no
			// account.
			ApolloAccountInfo accountInfo = null;
			if(result == ApolloResult.Success)
			{
                // The account and token come from the Weibo handler's stored fields, not from the
                // callback parameters.
                accountInfo = WeiboLoginHandler.Instance.m_accountInfo;
                WeiBoAccessToken weiboToken = WeiboLoginHandler.Instance.m_weiBoAccessToken;
				if(accountInfo == null)
				{
					Debug.LogError("accountInfo is null");
					// Returns before OnLoginCallBack, so neither login event is raised in this
					// case.
					return;
				}
				
				
				// The custom adapter is installed and the Custom plugin selected before
				// Initialize, so the service is set up with the Weibo app ID, open ID and access
				// token and its expiry instead of MSDK data.
				Apollo.CustomAccountAdapter.Instance.Install();
				
				IApollo.Instance.SwitchPlugin("Custom");
                CustomAccountInitInfo info = new CustomAccountInitInfo();
                info.AppId = WeiboLoginHandler.WeiboAppID;
                info.Platform = ApolloPlatform.WeiBo;
                info.OpenId = accountInfo.OpenId;
                ApolloToken AccessToken = new ApolloToken();
                AccessToken.Type = ApolloTokenType.Access;
                AccessToken.Value = weiboToken.mAccessToken;
                AccessToken.Expire = weiboToken.mExpiresTime;
                info.TokenList.Add(AccessToken);

				mApolloAccountService.Initialize(info);
			}
			
			// Success and failure both go through the same login callback.
			OnLoginCallBack(result, accountInfo);
		}
		
		public void Login(ApolloPlatform platform)
		{
			if(mAccountService != null)
			{
				// There are three routes. Weibo and device ID use their own handlers with a
				// callback. Every other platform switches back to the MSDK plugin, which the Weibo
				// path may have replaced with Custom.
				if(platform == ApolloPlatform.WeiBo)
				{
                    WeiboLoginHandler.Instance.LoginWeiBo(this.WeiboLoginCallBack);
				}
				else if (platform == ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC)
				{
					DeviceIDLoginHandler.Instance.LoginDeviceId(this.OnLoginCallBack);
				}
				else
				{
					IApollo.Instance.SwitchPlugin("MSDK");		
                    Apollo.Plugins.Msdk.AccountInitInfo info = new Apollo.Plugins.Msdk.AccountInitInfo(0x00FFFFFF, 0);
					mApolloAccountService.Initialize(info);
					// The subscription is made before Login so the result has a listener when it
					// arrives. The flag keeps repeated logins from adding duplicates.
					AddLoginEvent();
					
					mAccountService.Login(platform);
				}
			}
		}
		
		/// <summary>
		/// Picks the source by ApolloWrapper.Login.CurPlatform. Weibo and device-ID logins return
		/// their handlers' stored info, and other platforms read the service's saved record. It
		/// returns null when there is no service or when GetRecord returns anything other than
		/// Success.
		/// </summary>
		public ApolloAccountInfo GetAccountInfo()
		{
			//微博帐号登陆
			if(ApolloWrapper.Login.CurPlatform == ApolloPlatform.WeiBo)
			{
                return WeiboLoginHandler.Instance.m_accountInfo;
			}

			//Tconn API帐号登录，设备ID登录
			if(ApolloWrapper.Login.CurPlatform == ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC)
			{
				return DeviceIDLoginHandler.Instance.apolloAccountInfo;
			}


			if(mAccountService != null)
			{
				ApolloAccountInfo accountInfo = new ApolloAccountInfo();
				// GetRecord receives the new object by ref and can replace it, so it is checked
				// for null after the call.
				ApolloResult result = mAccountService.GetRecord(ref accountInfo);
				bool retAccount = (result == ApolloResult.Success);
				if(retAccount && accountInfo != null)
				{
					return accountInfo;
				}	
			}
			return null;
		}


		//登录回调函数
		void OnLoginCallBack(ApolloResult result, ApolloAccountInfo accountInfo)
		{
            Debug.LogWriteFile();

            // On success the message box is hidden before listeners run, and InitSDK is called
            // after them.
            if (result == ApolloResult.Success)
			{
                if (GUIManager.Instance.UISceneObject != null)
                {
                    GUIManager.Instance.UISceneObject.HidePopupWindow<MessageBoxUIController>();
                }

                if (AccountLoginSuccEvent != null)
                {
					AccountLoginSuccEvent.Invoke(result);
                }
                InitSDK(accountInfo);
			}
			else
			{
                if (AccountLoginFailEvent != null)
                {
                    AccountLoginFailEvent.Invoke(result);
                }
				
			}
		}

		void InitSDK(ApolloAccountInfo accountInfo)
		{
		}

        /// <summary>
        /// Raised by OnLoginCallBack with the result. Both events are null-checked because they may
        /// have no subscribers.
        /// </summary>
        public event AccountLoginEvent AccountLoginSuccEvent;

        public event AccountLoginEvent AccountLoginFailEvent;

        /// <summary>
        /// Raised by onRealNameAutCallBack, split on whether Ret equals Success.
        /// </summary>
        public event RealNameAuthEvent RealNameAuthSuccEvent;

        public event RealNameAuthEvent RealNameAuthFailEvent;
		
		//获取账户服务
		public IApolloAccountService mAccountService
		{
			// The setter replaces the service used by every method here, including the one
			// ShutDown unsubscribes from.
			set { mApolloAccountService = value; }
			get { return mApolloAccountService; }
		}
	}
}
