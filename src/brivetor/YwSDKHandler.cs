/*
 * Wraps a TV account SDK reached through the Android activity. init starts the SDK, public methods
 * call named Java methods, and SdkMessage parses incoming JSON events and dispatches them by code.
 * User data from GetOttUser is cached in userData and read by the getters, by IsVictor and by
 * DeviceIDLoginHandler; a change of user code triggers a full relogin. Login and logout ask for
 * confirmation before the Java call, and cancelling a retry prompt quits the application.
 */
using System;
using UnityEngine;
using Apollo;
using LitJson;

namespace brivetor
{
	/// <summary>
	/// Envelope parsed by SdkMessage: code selects the EventCode case, and data holds a nested JSON
	/// string that some cases parse again.
	/// </summary>
	public class YwSDKEvent
    {
        public string type;
        public string data;
        public string extra;
        public int code;
    }
    /// <summary>
    /// isVisitor is a string; only "1" marks a guest in IsVictor.
    /// </summary>
    public class YwSDKUserData
    {
        public string result;
        public string userCode;
        public string token;
        public string deviceCode;
        public string isVisitor;
        public string nickName;
    }

    public class YwSDKMsgData
    {
        public string msg;
        public string result;
    }

    public class YwSDKMsgNoticeData
    {
        public string result;
        public string content;
    }

    public class YwSDKHandler
    {
		private static YwSDKHandler _instance = null;
		AndroidJavaObject m_jo;
        private YwSDKUserData userData = null;
        /// <summary>
        /// Pending callbacks. getOttUserAction runs once after the next successful user fetch and
        /// is then cleared, while getNoticeAction runs on every successful notice event.
        /// </summary>
        private System.Action getOttUserAction = null;
        private System.Action<YwSDKMsgNoticeData> getNoticeAction = null;
        /// <summary>
        /// Set by OttLogin and cleared only after a same-user fetch, so the registered-account tip
        /// appears once per login request.
        /// </summary>
        private bool isLoginRequest = false;

		/// <summary>
		/// The first access creates the handler and calls init, which starts the SDK on the Java
		/// side.
		/// </summary>
		public static YwSDKHandler Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new YwSDKHandler ();
					_instance.init();
				}
                return _instance;
			}
		}

		void init()
		{
			AndroidJavaClass unityObj = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			m_jo = unityObj.GetStatic<AndroidJavaObject>("currentActivity");
            if (m_jo == null)
            {
                Debug.LogError("YwSDKHandler m_jo==null");
                return;
            }
            // Skipped when the activity lookup failed; later calls also check m_jo.
            m_jo.Call("InitYwSdk");
        }

        // 获取用户信息
        public void GetOttUser(System.Action action)
        {
            // Replaces any earlier pending action, even with null. The action runs from
            // OnGetUserInfoSuccess, not here.
            getOttUserAction = action;
            if (m_jo != null)
            {
                m_jo.Call("GetOttUser");
            }
        }

        // 获取公告
        public void GetSDKNotice(System.Action<YwSDKMsgNoticeData> action)
        {
            getNoticeAction = action;
            if (m_jo != null)
            {
                m_jo.Call("GetNotice");
            }
        }

        // 正常登录
        public void OttLogin()
        {
            // The flag is set before the confirmation box, so it stays set even if the user
            // cancels.
            isLoginRequest = true;
            MessageBoxData data = new MessageBoxData();
            data.callback = (MessageBoxResult result, int context, object obj) =>
            {
                if (result == MessageBoxResult.OK)
                {
                    if (m_jo != null)
                    {
                        m_jo.Call("OttLogin");
                    }
                }
            };
            data.message = "完成注册，游客数据自动同步至新账号\n登录已有账号，当前游客数据将被覆盖";

            data.okButtonText = "确定";
            data.cancelButtonText = "取消";
            data.buttonsType = MessageBoxButtonsType.OKCancel;
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageBoxUIController>(PopupWindowDepth.Dialog).SetData(data);
        }

        // 注销登录
        public void OttLogout()
        {
            // Logout asks for confirmation first, and the Java call runs only on OK.
            MessageBoxData data = new MessageBoxData();
            data.callback = (MessageBoxResult result, int context, object obj) =>
            {
                if (result == MessageBoxResult.OK)
                {
                    if (m_jo != null)
                    {
                        m_jo.Call("OttLogout");
                    }
                }
            };
            data.message = "注销账号将重新登录游戏并生成新的游客账户";

            data.okButtonText = "确定";
            data.cancelButtonText = "取消";
            data.buttonsType = MessageBoxButtonsType.OKCancel;
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageBoxUIController>(PopupWindowDepth.Dialog).SetData(data);
        }

        // 重新登录授权相关
        public void OttReLogin()
        {
            // No confirmation is shown; SdkMessage handles the RE_LOGIN codes by reconnecting
            // Apollo or by offering this call again.
            if (m_jo != null)
            {
                m_jo.Call("OttReLogin");
            }
        }

        // 处理SDK通知
        public void SdkMessage(string message)
        {
            YwSDKEvent evt = JsonMapper.ToObject<YwSDKEvent>(message);
            if (evt != null)
            {
                // Codes with no case fall through the switch with no effect.
                switch ((EventCode)evt.code)
                {
                    case EventCode.GET_USER_FAIL:
                        // 获取用户信息失败
                        ShowCommonMessageBox("获取用户信息失败，请重试", () =>
                        {
                            // Retries with the stored action, so a caller waiting on GetOttUser is
                            // still notified after a later success.
                            GetOttUser(getOttUserAction);
                        });
                        break;
                    case EventCode.GET_USER_SUCCESS:
                        // 获取用户信息成功
                        OnGetUserInfoSuccess(evt.data);
                        break;
                    case EventCode.LOGIN_SUCCESS:
                        // 登录成功
                        OnLoginSuccess(evt.data);
                        break;
                    case EventCode.LOGIN_FAIL:
                        // 登录失败
                        MessageTipsInfo msgInfo = new MessageTipsInfo(false, "绑定账号失败", null, 
                            1.7f, "m_iconImage", false, string.Empty, string.Empty);
                        // Login failure shows only a brief tip, with no retry offered.
                        GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(PopupWindowDepth.Dialog).SetParas(msgInfo);
                        break;
                    case EventCode.LOGOUT_SUCCESS:
                        // 注销成功
                        OnLogoutSuccess(evt.data);
                        break;
                    case EventCode.PAY_SUCCESS:
                        // 支付成功
                        EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEvent.PayOverSuccess);
                        break;
                    case EventCode.RE_LOGIN_SUCCESS:
                        // 重新授权成功
                        ApolloWrapper.Login.ReConnect();
                        break;
                    case EventCode.RE_LOGIN_FAIL:
                    case EventCode.RE_LOGIN_ERROR:
                        // 重新授权失败
                        ShowCommonMessageBox("授权失败，请重试", () =>
                        {
                            OttReLogin();
                        });
                        break;
                    case EventCode.LOGOUT_FAIL:
                        // 注销失败
                        YwSDKMsgData failData = JsonMapper.ToObject<YwSDKMsgData>(evt.data);
                        // Logout failure shows the SDK's msg text in an OK-only box.
                        ShowComfrimMessageBox(failData.msg);
                        break;
                    case EventCode.GET_CHANNEL_NOTICE_SUCCESS:
                        // 获取公告成功
                        YwSDKMsgNoticeData msgData = JsonMapper.ToObject<YwSDKMsgNoticeData>(evt.data);
                        if (msgData != null)
                        {
                            // Runs on every notice success and is not cleared afterwards.
                            getNoticeAction(msgData);
                        }
                        break;
                    case EventCode.QUEUED_WAIT_SUCCESS:
                        break;
                }
            }
        }

        private void ShowCommonMessageBox(string message, System.Action action)
        {
            MessageBoxData data = new MessageBoxData();
            data.callback = (MessageBoxResult result, int context, object obj) =>
            {
                if (result == MessageBoxResult.OK)
                {
                    // OK runs the retry action after 0.1 seconds. Any other result, including
                    // Cancel, quits the application.
                    LeanTween.delayedCall(0.1f, action);
                }
                else
                {
                    Application.Quit();
                }
            };
            data.message = message;
            data.okButtonText = "确定";
            data.cancelButtonText = "取消";
            data.buttonsType = MessageBoxButtonsType.OKCancel;
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageBoxUIController>(PopupWindowDepth.Dialog).SetData(data);
        }

        private void ShowComfrimMessageBox(string message)
        {
            MessageBoxData data = new MessageBoxData();
            data.message = message;
            data.okButtonText = "确定";
            // OK-only box with no callback, so closing it triggers nothing further.
            data.buttonsType = MessageBoxButtonsType.OK;
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageBoxUIController>(PopupWindowDepth.Dialog).SetData(data);
        }

        /// <summary>
        /// Refetches user data with no pending action, which drops any action stored earlier. The
        /// returned user code then decides in OnGetUserInfoSuccess whether a relogin follows.
        /// </summary>
        private void OnLogoutSuccess(string eventDataData)
        {
            // 通知后台注销
            GetOttUser(null);
        }

        /// <summary>
        /// Also refetches user data. A same-code result then shows the registered tip when
        /// isLoginRequest is set.
        /// </summary>
        private void OnLoginSuccess(string eventDataData)
        {
            // 登录成功，获取用户信息
            GetOttUser(null);
        }

        /// <summary>
        /// Compares the fresh data with the cached user. The first fetch only caches it. The same
        /// userCode refreshes the cache, shows the tip once for a pending login, pushes the
        /// nickname to PlayerDataStore and raises UpdateUserInfo. A different userCode (code A
        /// cached, code B arrives) caches B, resets client data and logs out of Apollo. The pending
        /// action runs afterwards in every case.
        /// </summary>
        private void OnGetUserInfoSuccess(string dataData)
        {
            YwSDKUserData data = JsonMapper.ToObject<YwSDKUserData>(dataData);
            if (data != null)
            {
                if (userData == null)
                {
                    userData = data;
                }
                else if (userData.userCode == data.userCode)
                {
                    userData = data;
                    if (isLoginRequest)
                    {
                        MessageTipsInfo msgInfo = new MessageTipsInfo(false, "已注册新账号", 
                            null, 1.7f, "m_iconImage", false, string.Empty, string.Empty);
                        GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(PopupWindowDepth.Dialog).SetParas(msgInfo);
                        isLoginRequest = false;
                    }
                    ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().NickName = data.nickName;
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEvent.UpdateUserInfo, null);
                }
                else
                {
                    userData = data;
                    ClientDataStoreManger.Instance.Relogin();
                    ApolloWrapper.Login.Logout(true, true, true);
                }
                // Cleared after running, so a later refetch does not call it twice.
                if (getOttUserAction != null)
                {
                    getOttUserAction();
                    getOttUserAction = null;
                }
            }
            else
            {
            }

        }

        /// <summary>
        /// 支付接口
        /// </summary>
        /// <param name="price">必须为正数，单位：分</param>
        /// <param name="goodsId">商品ID</param>
        /// <param name="count">商品数量</param>
        /// <param name="goodsName">商品名称</param>
        /// <param name="goodsSummary">商品简介</param>
        /// <param name="notifyUrl">必须的参数，单位：字符串</param>
        /// <param name="tradeNo">计费交易订单号</param>
        public void Pay(int price, int goodsId, int count, string goodsName, string goodsSummary, string notifyUrl, string tradeNo, bool useActivationCode = false)
        {
            // Guests, and any state before user data arrives, get a login prompt instead of a
            // payment; OK starts OttLogin after 0.1 seconds.
            if (IsVictor())
            {
                MessageBoxData data = new MessageBoxData();
                data.callback = (MessageBoxResult result, int context, object obj) =>
                {
                    if (result == MessageBoxResult.OK)
                    {
                        LeanTween.delayedCall(0.1f, OttLogin);
                    }
                };
                data.message = "你当前尚未登录，请登录后再次尝试购买";
                data.okButtonText = "确定";
                data.cancelButtonText = "取消";
                data.buttonsType = MessageBoxButtonsType.OKCancel;
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageBoxUIController>(PopupWindowDepth.Dialog).SetData(data);
            }
            else
            {
                if (m_jo != null)
                {
                    // Arguments go to the Java YwPay method in this order.
                    m_jo.Call("YwPay", price, goodsId, count, goodsName, goodsSummary, notifyUrl, tradeNo, useActivationCode);
                }
            }
        }

        /// <summary>
        /// Each getter returns an empty string before user data is cached, and DeviceIDLoginHandler
        /// treats an empty code as a failed login.
        /// </summary>
        public string GetUserCode()
        {
            if (userData != null)
            {
                return userData.userCode;
            }
            return string.Empty;
        }
        public string GetUserToken()
        {
            if (userData != null)
            {
                return userData.token;
            }
            return string.Empty;
        }

        public string GetUserDeviceCode()
        {
            if (userData != null)
            {
                return userData.deviceCode;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns true when nothing is cached yet, so an unknown user is treated as a guest.
        /// </summary>
        public bool IsVictor()
        {
            if (userData != null)
            {
                return userData.isVisitor == "1";
            }
            return true;
        }

        /// <summary>
        /// Returns a fixed guest label until user data arrives.
        /// </summary>
        public string GetUserNick()
        {
            if (userData == null)
            {
                return "游客";
            }
            return userData.nickName;
        }
    }
}
