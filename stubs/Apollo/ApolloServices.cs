// Stands in for the Apollo network, common, notice, share and pay services: reachable by WiFi, the notices of the file
// BRIVETOR_NOTICES names (none without it), shares succeed, pay is not paid.
using System.Collections.Generic;
using UnityEngine;

namespace Apollo
{
    public enum DetailNetworkState
    {
        ReachableViaWiFi,
        ReachableViaOthers,
        ReachableViaWWAN_UNKNOWN,
        ReachableViaWWAN_2G,
        ReachableViaWWAN_3G,
        ReachableViaWWAN_4G
    }

    public class DetailNetworkInfo
    {
        public string CarrierCode;
        public DetailNetworkState DetailState;
    }

    public class ApolloNetworkService
    {
        public static readonly ApolloNetworkService Instance = new ApolloNetworkService();

        public NetworkState GetNetworkState()
        {
            return NetworkState.ReachableViaWiFi;
        }

        public DetailNetworkInfo GetDetailNetworkInfo()
        {
            return new DetailNetworkInfo { DetailState = DetailNetworkState.ReachableViaWiFi };
        }
    }

    public interface IApolloCommonService : IApolloServiceBase
    {
        string GetChannelId();
        void OpenWeiXinDeeplink(string url);
    }

    public class ApolloCommonService : IApolloCommonService
    {
        public string GetChannelId()
        {
            return "0";
        }

        public void OpenWeiXinDeeplink(string url)
        {
        }
    }

    public class PictureData
    {
        public string PicPath;
    }

    public class ApolloNoticeData
    {
        public string MsgTitle;
        public string MsgContent;
        public string MsgUrl;
        public string ContentUrl;
    }

    public class ApolloNoticeInfo
    {
        public List<ApolloNoticeData> DataList = new List<ApolloNoticeData>();
    }

    public interface INotice : IApolloServiceBase
    {
        void ShowNotice(APOLLO_NOTICETYPE type, string scene);
        void GetNoticeData(APOLLO_NOTICETYPE type, string scene, ref ApolloNoticeInfo info);
    }

    public class ApolloNoticeService : INotice
    {
        public void ShowNotice(APOLLO_NOTICETYPE type, string scene)
        {
        }

        // The file holds the notices by scene: { "1": [ { "MsgTitle": "...", "MsgContent": "..." } ] }.
        public void GetNoticeData(APOLLO_NOTICETYPE type, string scene, ref ApolloNoticeInfo info)
        {
            info = new ApolloNoticeInfo();
            string file = System.Environment.GetEnvironmentVariable("BRIVETOR_NOTICES");
            if (string.IsNullOrEmpty(file) || !System.IO.File.Exists(file))
            {
                return;
            }
            var scenes = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, List<ApolloNoticeData>>>(System.IO.File.ReadAllText(file));
            if (scenes != null && scenes.TryGetValue(scene, out List<ApolloNoticeData> list) && list != null)
            {
                info.DataList.AddRange(list);
            }
        }
    }

    public enum ApolloShareScene
    {
        Session,
        TimeLine,
        QSession,
        Weibo
    }

    public class ApolloShareResult
    {
        public ApolloPlatform platform;
        public ApolloResult result;
    }

    public class ApolloPerson
    {
        public string PictureLarge;
    }

    public class ApolloRelation
    {
        public ApolloResult Result;
        public List<ApolloPerson> Persons = new List<ApolloPerson>();
    }

    public interface IApolloSnsService : IApolloServiceBase
    {
        event OnApolloShareEvenHandle onShareEvent;
        event OnRelationNotifyHandle onRelationEvent;
        void SendToWeixin(string title, string desc, string mediaTagName, byte[] imgData, int imgDataLen, string messageExt);
        void SendToWeixinWithUrl(ApolloShareScene scene, string title, string desc, string url, string mediaTagName, byte[] imgData, int imgDataLen, string messageExt);
        void SendToWeixinWithPhoto(ApolloShareScene scene, string mediaTagName, byte[] imgData, int imgDataLen, string messageExt, string messageAction);
        void SendToQQ(ApolloShareScene scene, string title, string desc, string url, string thumbImageUrl);
        void SendToQQWithPhoto(ApolloShareScene scene, string imgFilePath);
        void QueryMyInfo(ApolloPlatform platform);
    }

    // Each share reports success on the next frame; the own-info query answers with no person.
    public class ApolloSnsService : IApolloSnsService
    {
        public event OnApolloShareEvenHandle onShareEvent;
        public event OnRelationNotifyHandle onRelationEvent;

        private void Shared(ApolloPlatform platform)
        {
            EngineHost.Post(() =>
            {
                if (onShareEvent != null)
                {
                    onShareEvent(new ApolloShareResult { platform = platform, result = ApolloResult.Success });
                }
            });
        }

        public void SendToWeixin(string title, string desc, string mediaTagName, byte[] imgData, int imgDataLen, string messageExt)
        {
            Shared(ApolloPlatform.Wechat);
        }

        public void SendToWeixinWithUrl(ApolloShareScene scene, string title, string desc, string url, string mediaTagName, byte[] imgData, int imgDataLen, string messageExt)
        {
            Shared(ApolloPlatform.Wechat);
        }

        public void SendToWeixinWithPhoto(ApolloShareScene scene, string mediaTagName, byte[] imgData, int imgDataLen, string messageExt, string messageAction)
        {
            Shared(ApolloPlatform.Wechat);
        }

        public void SendToQQ(ApolloShareScene scene, string title, string desc, string url, string thumbImageUrl)
        {
            Shared(ApolloPlatform.QQ);
        }

        public void SendToQQWithPhoto(ApolloShareScene scene, string imgFilePath)
        {
            Shared(ApolloPlatform.QQ);
        }

        public void QueryMyInfo(ApolloPlatform platform)
        {
            EngineHost.Post(() =>
            {
                if (onRelationEvent != null)
                {
                    onRelationEvent(new ApolloRelation { Result = ApolloResult.Success });
                }
            });
        }
    }

    public enum ProductType
    {
        CONSUMABLE,
        NONCONSUMABLE,
        NONRENEWALBLESUB
    }

    public enum ApolloPayStatus
    {
        SUCCESS,
        ERROR
    }

    public class RegisterInfo
    {
        public string environment;
        public string offerId;
        public byte enableLog;
    }

    public class PayInfo : ApolloPayInfoBase
    {
        public string offerId;
        public string zoneId;
        public string saveValue;
        public int coinIcon;
        public string unit;
        public int isShowNum;
        public int isShowListOtherNum;
        public int valueChangeable;
        public string coidIconData;
        public string pfExt;
    }

    public class Pay4GoodsInfo : ApolloPayInfoBase
    {
        public string offerId;
        public string zoneId;
        public string saveValue;
        public string productId;
        public string goodsTokenUrl;
    }

    public class ApolloPayResponseInfo : ApolloActionBufferBase
    {
        public APO_PAY_RESULT result;
        public ApolloPayStatus status;
        public int provideStatus;
        public int realSaveNum;
        public int resultInerCode;
        public int payChannel;
        public string resultMsg;
        public string extendInfo;
        public string payReserve1;
        public string payReserve2;
        public string payReserve3;
        public int needRelogin;
        public int mpStatus;
        public int reqType;
        public int mpRstCode;
        public int rstCode;
        public string rstMsg;
    }

    public interface IApolloPayService : IApolloServiceBase
    {
        event OnApolloPaySvrEvenHandle PayEvent;
        bool Initialize(RegisterInfo info);
        bool Pay(ApolloBufferBase info);
    }

    // Every pay is answered on the next frame with Answer: cancelled (not paid) unless a test sets another.
    public class ApolloPayService : IApolloPayService
    {
        public static APO_PAY_RESULT Answer = APO_PAY_RESULT.APO_PAYRESULT_CANCEL;

        public event OnApolloPaySvrEvenHandle PayEvent;

        public bool Initialize(RegisterInfo info)
        {
            return true;
        }

        public bool Pay(ApolloBufferBase info)
        {
            APO_PAY_RESULT answer = Answer;
            EngineHost.Post(() =>
            {
                if (PayEvent != null)
                {
                    PayEvent(new ApolloPayResponseInfo { result = answer, status = answer == APO_PAY_RESULT.APO_PAYRESULT_SUCC ? ApolloPayStatus.SUCCESS : ApolloPayStatus.ERROR });
                }
            });
            return true;
        }
    }
}
