// Stands in for the Java side of the game's Android activity: the OTT account/pay SDK calls and the microblog bridge.
using Newtonsoft.Json;
using UnityEngine;

namespace JavaSide
{
    [UnityEngine.JavaClass("com.unity3d.player.UnityPlayer")]
    public static class UnityPlayer
    {
        public static readonly GameActivity currentActivity = new GameActivity();

        /// <summary>
        /// As UnitySendMessage: on a later frame, to the active object of that name.
        /// </summary>
        public static void UnitySendMessage(string obj, string method, string msg)
        {
            EngineHost.Post(() => { GameObject go = GameObject.Find(obj); if (go != null) go.SendMessage(method, msg); });
        }
    }

    /// <summary>
    /// The device's OTT user is a visitor named after the device id; OttLogin registers it, OttLogout makes a new visitor.
    /// Pay is never completed: YwPay shows the order in the log and answers PayAnswer, not paid unless a test sets another.
    /// </summary>
    public class GameActivity
    {
        public static int PayAnswer = 4001;

        int visitorNo;
        bool registered;

        static void Sdk(int code, string data)
        {
            UnityPlayer.UnitySendMessage("Boot", "YwSdkUnityMessage", JsonConvert.SerializeObject(new { code, data }));
        }

        /// <summary>
        /// Initialising the SDK signs the device's user in and reports it, as GetOttUser does.
        /// </summary>
        public void InitYwSdk()
        {
            GetOttUser();
        }

        public void GetOttUser()
        {
            string code = SystemInfo.deviceUniqueIdentifier + (visitorNo > 0 ? "-" + visitorNo : "");
            Sdk(2002, JsonConvert.SerializeObject(new
            {
                userCode = code,
                token = "token-" + code,
                deviceCode = SystemInfo.deviceUniqueIdentifier,
                isVisitor = registered ? "0" : "1",
                nickName = (registered ? "用户" : "游客") + code.Substring(code.Length - 4),
            }));
        }

        public void OttLogin()
        {
            registered = true;
            Sdk(2003, "");
        }

        public void OttLogout()
        {
            registered = false;
            visitorNo++;
            Sdk(2004, "");
        }

        public void OttReLogin()
        {
            Sdk(2005, "");
        }

        public void YwPay(int price, int goodsId, int count, string goodsName, string goodsSummary, string notifyUrl, string tradeNo, bool useActivationCode)
        {
            UnityEngine.Debug.Log("YwPay " + goodsName + " " + price + " order " + tradeNo + (useActivationCode ? " activation" : "") + ": " + (PayAnswer == 4001 ? "not paid" : PayAnswer.ToString()));
            Sdk(PayAnswer, JsonConvert.SerializeObject(new { msg = "not paid" }));
        }

        public void WeiboAuth()
        {
            UnityPlayer.UnitySendMessage("Boot", "WeiboUnityMessage", JsonConvert.SerializeObject(new { id = "loginSuccess" }));
        }

        public string GetWeiboAccessToken()
        {
            return JsonConvert.SerializeObject(new
            {
                mUid = SystemInfo.deviceUniqueIdentifier,
                mAccessToken = "token-" + SystemInfo.deviceUniqueIdentifier,
                mRefreshToken = "",
                mExpiresTime = 0L,
                mPhoneNum = "",
            });
        }

        public bool ShareToWeiboWithUrl(int scene, string title, string desc, string url, string iconFileName, string photoFileName)
        {
            UnityPlayer.UnitySendMessage("Boot", "WeiboUnityMessage", "weiboShareSuccess");
            return true;
        }
    }
}
