// Stands in for the Midas pay SDK: init succeeds, every pay answers not paid (cancelled) on the next frame.
using System.Collections.Generic;
using UnityEngine;

namespace MidasPay
{
    /// <summary>
    /// Each service call answers through EngineHost.Post rather than calling back inside the call.
    /// Pay reads Answer when it is called, so changing Answer afterwards does not alter a pay
    /// already posted. GetInfo always answers code -1 with "{}".
    /// </summary>
    public enum PAY_RESULT
    {
        PAYRESULT_SUCCESS = 0,
        PAYRESULT_CANCEL = 2
    }

    public class APMidasBaseRequest
    {
        public string offerId;
        public string openId;
        public string openKey;
        public string sessionId;
        public string sessionType;
        public string pf;
        public string pfKey;
        public string zoneId;
        public string goodsZoneId;
        public string productId;
        public string saveValue;
        public string payChannel;
        public string country;
        public string currencyType;
        public string appExtends;
    }

    public class APMidasGoodsRequest : APMidasBaseRequest
    {
        public int tokenType;
        public string goodsTokenUrl;
    }

    public class APMidasResponse
    {
        public int resultCode;
        public int resultInerCode;
        public string resultMsg;
    }

    public interface IMidasPayService
    {
        void Initialize(string idc, string env, string idcInfo, APMidasBaseRequest request, MidasInitCallback callback);
        string GetMidasSDKVersion();
        void SetLogEnable(bool enable);
        bool IsPayEnable();
        void Pay(APMidasBaseRequest request, MidasPayCallback callback);
        void GetInfo(string type, APMidasBaseRequest request, MidasGetInfoCallback callback);
        void GetLocalPrice(string channel, List<string> productIds, MidasGetLocalPriceCallback callback);
    }

    public class MidasPayService : IMidasPayService
    {
        public static readonly MidasPayService Instance = new MidasPayService();

        // The answer every Pay gets; only a test sets another.
        public static PAY_RESULT Answer = PAY_RESULT.PAYRESULT_CANCEL;

        public void Initialize(string idc, string env, string idcInfo, APMidasBaseRequest request, MidasInitCallback callback)
        {
            EngineHost.Post(() => callback.OnMidasInitFinished(new Dictionary<string, object> { { "ret", "0" } }));
        }

        public string GetMidasSDKVersion()
        {
            return "0";
        }

        public void SetLogEnable(bool enable)
        {
        }

        public bool IsPayEnable()
        {
            return true;
        }

        public void Pay(APMidasBaseRequest request, MidasPayCallback callback)
        {
            PAY_RESULT answer = Answer;
            EngineHost.Post(() => callback.OnMidasPayFinished(new APMidasResponse { resultCode = (int)answer }));
        }

        public void GetInfo(string type, APMidasBaseRequest request, MidasGetInfoCallback callback)
        {
            EngineHost.Post(() => callback.GetInfoFinished(type, -1, "{}"));
        }

        public void GetLocalPrice(string channel, List<string> productIds, MidasGetLocalPriceCallback callback)
        {
            EngineHost.Post(() => callback.OnMidasGetProdcut(new Dictionary<string, object> { { "ret", "0" }, { "productInfo", new List<object>() } }));
        }
    }
}
