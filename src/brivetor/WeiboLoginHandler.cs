/*
 * Bridges Weibo login and sharing between Unity and the Android activity fetched from UnityPlayer.
 * Outgoing calls are named Java methods on m_jo, each skipped when the activity was not found.
 * Incoming JSON strings go to OnMobileMessage, which routes them by substrings of the message id
 * to OnLoginCallBack or OnShareCallBack. Those handlers invoke the callback stored by the last
 * LoginWeiBo or share call, and a successful login turns the Weibo token into an ApolloAccountInfo
 * kept in m_accountInfo.
 */
using UnityEngine;
using Apollo;

namespace brivetor
{
	/// <summary>
	/// JsonUtility target for the token string returned by GetWeiboAccessToken, so the field names
	/// must match the JSON keys.
	/// </summary>
	public class WeiBoAccessToken
	{
		public string mUid;
		public string mAccessToken;
		public string mRefreshToken;
		public long mExpiresTime;
		public string mPhoneNum;
	}

	/// <summary>
	/// JsonUtility target for messages passed to OnMobileMessage; only id is read for routing.
	/// </summary>
	public
		class WeiboMobileMsg
		{
		public string id;
		public string content;
		public string mUid;
		public string mAccessToken;
		public string mRefreshToken;
		public long mExpiresTime;
		public string mPhoneNum;

		public WeiboMobileMsg(string msgId, string msgContent="")
		{
			id = msgId;
			content = msgContent;
		}
	}

	public class WeiboUserInfo
	{
		public int id = 0;
		public string screen_name;
		public string profile_image_url;
	}

	public class WeiboResult
	{
		public string request;
		public string error_code;
		public string error;
	}

	public class WeiBoMobileErrorMsg
	{
		public string errCode;
		public string errContent;
	}


	public class WeiboLoginHandler
	{
		public static string WeiboAppID = "YOUR_WEIBO_APP_ID";
		private static WeiboLoginHandler _instance;
		private ShareHandler.ShareCallBack m_shareCallBack = null;

		AndroidJavaObject m_jo;

		public WeiBoAccessToken m_weiBoAccessToken = null;
		public ApolloAccountInfo  m_accountInfo;

		public delegate void WeiboLoginCallBack(ApolloResult result, WeiBoAccessToken weiBoAccessToken, ApolloAccountInfo weiboAccountinfo);
		WeiboLoginCallBack m_loginCallBack;

		/// <summary>
		/// Created lazily, and the first access also looks up the Android activity through
		/// AndroidJavaClass.
		/// </summary>
		public static WeiboLoginHandler Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new WeiboLoginHandler();
					_instance.init();
				}
				return _instance;
			}
		}

		void init()
		{
			AndroidJavaClass unityObj = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			m_jo = unityObj.GetStatic<AndroidJavaObject>("currentActivity");
			if(m_jo == null)
			{
				Debug.LogError("WeiboLoginHandler m_jo==null");
				return;
			}
		}

		// 移动微博登录
		public void WeiboSsoIn()
		{
			
		}

		// 移动微博登出
		public void WeiboSsoOut()
		{

		}

		// 微博登陆
		public void LoginWeiBo(WeiboLoginCallBack loginCallBack)
		{
			// Stores the callback for OnLoginCallBack. When the activity is missing, no Java call
			// is made here.
			ApolloWrapper.Login.CurPlatform = ApolloPlatform.WeiBo;
			m_loginCallBack = loginCallBack;
			if (m_jo != null) 
			{
				m_jo.Call ("WeiboAuth");
			}
		}

		//微博登出
		public void LogoutWeiBo()
		{
			// Clears the cached state before the Java logout, so GetWeiboAccessToken returns null
			// whatever the Java side does.
			m_accountInfo = null;
			m_weiBoAccessToken = null;
			if (m_jo != null) 
			{
				m_jo.Call ("WeiboLogOut");
			}
		}

		//刷新AccessToken
		public void RefreshAccessToken()
		{
		}

		public void OnMobileMessage(string msg)
		{
			if(string.IsNullOrEmpty(msg))
			{
				Debug.LogError("OnMobileMessage msg is empty");
				return;
			}

			WeiboMobileMsg weiboMobileMsg = JsonUtility.FromJson<WeiboMobileMsg>(msg);
			if (weiboMobileMsg == null) 
			{
				Debug.LogError("OnMobileMessage weiboMobileMsg is null");
				return;
			}
			// 登录
			if (weiboMobileMsg.id.Contains(s_weiboLoginFilter))
			{
				// Goes through the singleton rather than this; the two are the same object when
				// this instance came from Instance.
				WeiboLoginHandler.Instance.OnLoginCallBack(weiboMobileMsg);
			}
			// 登出
			if (weiboMobileMsg.id.Contains(s_weiboLogoutFilter))
			{
			}
			// Install..
			if (weiboMobileMsg.id.Contains(s_weiboInstall))
			{
			}
			// 分享回调
			if(weiboMobileMsg.id.Contains(s_WbShareFilter))
			{
				OnShareCallBack(weiboMobileMsg);
			}
		}

		public void OnLoginCallBack(WeiboMobileMsg weiboMobileMsg)
		{
			string loginStr = weiboMobileMsg.id;
			if (!string.IsNullOrEmpty (loginStr)) 
			{
				// Ids matching no known state keep ApolloResult.Empty, and the callback still runs
				// with that result.
				ApolloResult result = ApolloResult.Empty;
				if (loginStr.Contains (s_WbLoginSucessState)) 
				{
					result = ApolloResult.Success;
				} 
				else if (loginStr.Contains (s_WbLoginCancelState)) 
				{
					result = ApolloResult.UserCancel;
				}
				else if (loginStr.Contains (s_WbLoginFailState)) 
				{
					result = ApolloResult.LoginFailed;
				}
				// On success the token is fetched from Java and parsed. If nothing comes back,
				// m_weiBoAccessToken and m_accountInfo keep their previous values, and the
				// callback receives those.
				if (result == ApolloResult.Success) 
				{
					string weiboAccessTokenStr = string.Empty;
					if (m_jo != null) 
					{
						weiboAccessTokenStr = m_jo.Call<string> ("GetWeiboAccessToken");
					}
					if (!string.IsNullOrEmpty (weiboAccessTokenStr)) 
					{
						m_weiBoAccessToken = JsonUtility.FromJson<WeiBoAccessToken> (weiboAccessTokenStr);
					}
					if (m_weiBoAccessToken != null) 
					{
						m_accountInfo = WeiboAccessTokenToAccountInfo (m_weiBoAccessToken);
					} 
					else 
					{
						Debug.LogError ("m_weiBoAccessToken is null");
					}
				} 
				if(m_loginCallBack != null)
				{
					m_loginCallBack (result, m_weiBoAccessToken, m_accountInfo);
				}
			}
		}

		public void OnShareCallBack(WeiboMobileMsg weiboMobileMsg)
		{
			string shareStr = weiboMobileMsg.id;
			if(!string.IsNullOrEmpty(shareStr))
			{
				ApolloShareResult result = new ApolloShareResult();
				result.platform = ApolloPlatform.WeiBo;
				result.result = ApolloResult.Empty;
				if (shareStr.Contains (s_WbShareSuccess)) 
				{
					result.result = ApolloResult.Success;
				} 
				else if (shareStr.Contains (s_WbShareCancel)) 
				{
					result.result = ApolloResult.UserCancel;
				}
				else if (shareStr.Contains (s_WbShareFail)) 
				{
					// A failed share is reported with ApolloResult.LoginFailed.
					result.result = ApolloResult.LoginFailed;
				}
				if(m_shareCallBack != null)
				{
					m_shareCallBack (result);
				}
			}
		}

		public void OnLogoutCallBack()
		{
			m_weiBoAccessToken = null;
		}

		public WeiBoAccessToken GetWeiboAccessToken()
		{
			return m_weiBoAccessToken;
		}

		/// <summary>
		/// Prefixes WEIBO_NICK to the uid, so uid "123" becomes "WEIBO123" for both UserId and
		/// OpenId. The token expiry is copied as given.
		/// </summary>
		public static ApolloAccountInfo WeiboAccessTokenToAccountInfo(WeiBoAccessToken weiBoAccessToken)
		{
			if (weiBoAccessToken == null) 
			{
				Debug.LogError ("WeiboAccessTokenToAccountInfo weiBoAccessToken is null");
				return null;
			}
			ApolloAccountInfo accountInfo = new ApolloAccountInfo ();
			accountInfo.UserId = WEIBO_NICK + weiBoAccessToken.mUid;
			accountInfo.OpenId = WEIBO_NICK + weiBoAccessToken.mUid;
			ApolloToken apolloToken = new ApolloToken ();
			apolloToken.Type = ApolloTokenType.Access;
			apolloToken.Value = weiBoAccessToken.mAccessToken;
			apolloToken.Expire = weiBoAccessToken.mExpiresTime;
			accountInfo.TokenList.Add (apolloToken);
			return accountInfo;
		}

		public void ShareToWeibo(ApolloShareScene scene, string fileName, ShareHandler.ShareCallBack shareCallBack)
		{
			bool result = true;
			result = false;

			this.m_shareCallBack = shareCallBack;
			if (result == false)
			{
				GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(54));
			}
		}

		private static string s_weiboLoginFilter = "login";
		private static string s_weiboLogoutFilter = "logout";
		private static string s_weiboInstall = "install";

		private static string s_WbLoginSucessState = "loginSuccess";
		private static string s_WbLoginCancelState = "loginCancel";
		private static string s_WbLoginFailState = "loginFail";

		private static string s_WbShareFilter = "share";
		private static string s_WbShareSuccess = "shareSuccess";
		private static string s_WbShareCancel = "shareCancel";
		private static string s_WbShareFail = "shareFail";

		private static string WEIBO_NICK = "WEIBO";

		/// <summary>
		/// result stays true when the activity is missing, so no message box is shown in that case.
		/// The callback is stored either way for OnShareCallBack.
		/// </summary>
		public void ShareToWeiboWithUrl(ApolloShareScene scene, string title, string desc, string url, string iconFileName, string photoFileName, ShareHandler.ShareCallBack shareCallBack)
		{
			bool result = true;
			if (m_jo != null)
			{
				result = m_jo.Call<bool>("ShareToWeiboWithUrl", (int)scene, title, desc, url, iconFileName,photoFileName);
			}
			this.m_shareCallBack = shareCallBack;
			if (result == false)
			{
				GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(54));
			}
		}
	}
}
