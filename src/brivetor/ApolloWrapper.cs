/*
 * Static entry point to the Apollo SDK. Init configures the SDK once, using the QQ and WX app IDs
 * and an Error log level. The Login, Notice, Share and WebBroswer properties each create their
 * handler on first access and return that same instance afterwards.
 */
using UnityEngine;
using Apollo;

namespace brivetor
{
	public class ApolloWrapper 
	{
		public ApolloWrapper()
		{
		}

		/// <summary>
		/// Set before Initialize, so any later Init call returns at once.
		/// </summary>
		private static bool isRead = false;

		public static void Init()
		{
			if (isRead)
			{	
				return;
			}
			
			isRead = true;
			ApolloInfo info = new ApolloInfo(CommonDefine.QQ_APPID, CommonDefine.WX_APPID, 102400, string.Empty);
			
			info.ServiceId = 10287;

			IApollo.Instance.Initialize(info);


			ApolloLogPriority priority = ApolloLogPriority.Error;
			IApollo.Instance.SetLogPriority(priority);
	    }
		
		/// <summary>
		/// Goes through the Login getter, so a LoginHandler is created and initialized if none
		/// exists yet.
		/// </summary>
		public static void ShutDown()
		{
			//账户服务器关闭
			Login.ShutDown();
		}

	    private static LoginHandler _loginHandler = null;
	    public static LoginHandler Login
	    {
	        get
	        {
	            if (_loginHandler == null)
	            {
	                _loginHandler = new LoginHandler();
	                _loginHandler.Init();
	            }
	            return _loginHandler;
	        }
	    }

		private static NoticeHandler _noticeHandler = null;
		public static NoticeHandler Notice
		{
			get
			{
				if (_noticeHandler == null)
				{
					_noticeHandler = new NoticeHandler();
					_noticeHandler.Init();
				}
				return _noticeHandler;
			}
		}

		private static ShareHandler _shareHandler = null;
		public static ShareHandler Share
		{
			get
			{
				if (_shareHandler == null)
				{
					// Unlike Login and Notice, Share and WebBroswer are created without an Init
					// call.
					_shareHandler = new ShareHandler();

				}
				return _shareHandler;
			}
		}
		
		private static WebBroswerHandler _webBroswerHandler = null;
	    public static WebBroswerHandler WebBroswer
		{
			get
			{
				if (_webBroswerHandler == null)
				{
					
					_webBroswerHandler = new WebBroswerHandler();
				}
				return _webBroswerHandler;
			}
		}


	}
}
