/*
 * Sends direct goods purchases through the Midas pay SDK. PayDirect first runs InitPay, which does
 * its work only once. It then fills a goods request with the shared account and zone fields from
 * SetCommonField and hands it to the SDK with a new callback object. The outcome arrives in
 * MyMidasPayCallback: success raises a PayOverSuccess UI event through EventManger, cancel shows a
 * tip, and any other code shows a message box with the result details.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using MidasPay;
using MiniJSON;

namespace brivetor
{
    public class GamePayMidasManger : BaseSystem
    {
        /// <summary>
        /// Filled lazily from SystemManager on first access.
        /// </summary>
        private static GamePayMidasManger _instance = null;
        /// <summary>
        /// Stays null until InitPay has run.
        /// </summary>
        private IMidasPayService mIMidasPayService;
        /// <summary>
        /// Set only at the end of InitPay, so an exception partway through leaves it false and the
        /// next PayDirect runs the whole sequence again.
        /// </summary>
        private bool isInit = false;

        public GamePayMidasManger()
            : base((uint)BaseSystem.SystemType.GamePayMidasManger)
        {
        }

        public static GamePayMidasManger Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = SystemManager.Instance.GetSystemService((uint)BaseSystem.SystemType.GamePayMidasManger) as GamePayMidasManger;
                }
                return _instance;
            }
        }

        private void InitPay()
        {
            if (isInit)
            {
                return;
            }
            mIMidasPayService = MidasPayService.Instance;

            // 初始化普通平台
            APMidasBaseRequest initRequest = new APMidasBaseRequest();
            // The openId and openKey are read from the current login when the init request is
            // built.
            SetCommonField(initRequest);
            MyMidasInitCallback initCallback = new MyMidasInitCallback();
            string env = "release";
            // The init outcome comes back through MyMidasInitCallback.OnMidasInitFinished.
            mIMidasPayService.Initialize("local", env, string.Empty, initRequest, initCallback);

            // 获取midas sdk 版本号
            string version = mIMidasPayService.GetMidasSDKVersion();
            ULog.Log("GetMidasSDKVersion = " + version);
            // SDK logging is turned off after the version has been logged.
            mIMidasPayService.SetLogEnable(false);

            // 判断支付是否可用
            bool can = mIMidasPayService.IsPayEnable();
            // The pay-enable result is only logged; initialization is marked done either way.
            ULog.Log("IsPayEnable = " + can);
            isInit = true;
        }

        private class MyMidasPayCallback : MidasPayCallback
        {
            public MyMidasPayCallback()
            {
            }
            public void OnMidasLoginExpired()
            {
            }

            /// <summary>
            /// This runs for each purchase made through PayDirect, since each call supplies its own
            /// instance.
            /// </summary>
            public void OnMidasPayFinished(APMidasResponse result)
            {
                if (result.resultCode == (int)PAY_RESULT.PAYRESULT_SUCCESS)
                {
                    // EventManger dispatches this to the current UI handler and then recycles the
                    // pooled message.
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEvent.PayOverSuccess);
                }
                else if (result.resultCode == (int)PAY_RESULT.PAYRESULT_CANCEL)
                {
                    MessageTipsInfo dialogParams = new MessageTipsInfo(false, Utility.GetTextConfigStringByID(51), null, 1.7f, "m_iconImage");
                    // The tip uses text config entry 51.
                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(0).SetParas(dialogParams);
                }
                else
                {
                    // 充值失败
                    string erroInfo = string.Format("支付失败 \n[{0}-{1}-{2}]", result.resultCode, result.resultInerCode, result.resultMsg);
                    // The error text shows resultCode, resultInerCode and resultMsg joined inside
                    // brackets.
                    GUIManager.Instance.UISceneObject.ShowMessageBox(erroInfo, null, string.Empty, MessageBoxButtonsType.OK, 0, null, null, TextAnchor.MiddleCenter, false, true, null);
                }
            }
        }

        private class MyMidasInitCallback : MidasInitCallback
        {
            public MyMidasInitCallback()
            {
            }
            public void OnMidasInitFinished(Dictionary<string, object> result)
            {
                string sData = Json.Serialize(result);
                // The Dictionary indexer throws KeyNotFoundException if the result has no ret
                // entry; success is tested by comparing its text to "0".
                if (result["ret"].ToString().Equals("0"))
                {
                    // 初始化成功
                }
            }
        }
        /// <summary>
        /// Both the init request and the goods request get these fields, so account and zone values
        /// match between them; the token is read each time a request is built.
        /// </summary>
        private static void SetCommonField(APMidasBaseRequest req)
        {
            req.offerId = "YOUR_OFFER_ID";    //支付申请的appid
            req.pf = "YOUR_PF";     //平台
            req.openId = ApolloWrapper.Login.CurOpenId;     //获取的openid
            req.openKey = ApolloWrapper.Login.GetAccessToken();      //获取的openkey

            req.sessionId = "hy_gameid";   //你游戏在App平台申请的对应的登陆固定参数值
            req.sessionType = "st_dummy";    //你游戏在App平台申请的对应的登陆固定参数值
            req.pfKey = "pfKey";            //pfkey
            req.zoneId = CommonReleaseTestEnironment.PayRegisterEnvironmentZone;
            // The goods zone uses the same environment zone value as zoneId.
            req.goodsZoneId = CommonReleaseTestEnironment.PayRegisterEnvironmentZone;

        }

        public void PayDirect(int count, int azConfId, string azUrlParam, string iosProductId = "", string iosPayItem = "")
        {
            // After the first successful run this returns at once because of isInit.
            InitPay();

            MidasPayCallback myMidasPayCallback = new MyMidasPayCallback();
            APMidasGoodsRequest request = new APMidasGoodsRequest();
            SetCommonField(request);
            // Each purchase is for a fixed quantity of "1", identified by the product ID and the
            // token URL set below.
            request.tokenType = 1;
            request.saveValue = "1";
            request.goodsTokenUrl = azUrlParam;
            // The config ID is sent as decimal text, so 1001 becomes "1001".
            request.productId = azConfId.ToString();
            // A new callback object is passed on every call, so each purchase reports to its own
            // instance.
            mIMidasPayService.Pay(request, myMidasPayCallback);
        }
    }
}
