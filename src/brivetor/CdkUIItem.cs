using System;
using UnityEngine;
using UnityEngine.UI;

using Deploy;
using PkgRes;

using Apollo;
using static brivetor.ApolloWrapper;

namespace brivetor
{
    public class CdkUIItem : MonoBehaviour
    {
        [Header("cdk 不可用时对应的颜色")]
        public Color m_cdkDisActiveColor;

        [Header("cdk 可用时对应的颜色")]
        public Color m_cdkActiveColor;

        //store cdk
        public Text m_cdkText;
        public GameObject m_cdkUnusedGo;
        public GameObject m_copyGo;

        //dlc cdk
        public GameObject m_cdkUsedGo;

        //used time
        public Text m_cdkTimeStampText;

        private DlcCdKey m_dlcCdKey;
        private ShareDataStore shareDs;
        private PlayerDataStore pds;


        private void Init()
        {

        }

        private void Awake()
        {
            RegisterDelegates();
            if (shareDs == null)
                shareDs = ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>();
            if (pds == null)
                pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
        }

        private void OnDestroy()
        {
            UnRegisterDelegates();
        }

        public void RegisterDelegates()
        {
            UIUtil.RegisterButtonClick(m_cdkUnusedGo, (UGUIEventListener.VoidDelegate)(OnCdkInviteClicked));
            UIUtil.RegisterButtonClick(m_copyGo, (UGUIEventListener.VoidDelegate)(OnCopyCdkClicked));
        }

        public void UnRegisterDelegates()
        {
            UIUtil.RemoveButtonListener(m_cdkUnusedGo);
            UIUtil.RemoveButtonListener(m_copyGo);
        }

        public void SetCdkInfo(DlcCdKey dlcCdKey)
        {
            m_dlcCdKey = dlcCdKey;
            m_cdkText.text = dlcCdKey.CdKey;
            if (m_cdkTimeStampText != null)
            {
                m_cdkTimeStampText.text = dlcCdKey.UpdateTimestamp.ToString();
            }
            if(dlcCdKey.IsActivated == 0)
            {
                Utility.CustomSetActive(m_cdkUnusedGo, true);
                Utility.CustomSetActive(m_copyGo, true);
                Utility.CustomSetActive(m_cdkUsedGo, false);

                m_cdkText.color = m_cdkActiveColor;
            }
            else
            {
                Utility.CustomSetActive(m_cdkUnusedGo, false);
                Utility.CustomSetActive(m_copyGo, false);
                Utility.CustomSetActive(m_cdkUsedGo, true);

                m_cdkText.color = m_cdkDisActiveColor;
            }
        }

        public void ClearContent()
        {
            m_dlcCdKey = null;
            Utility.CustomSetActive(m_cdkUnusedGo, false);
            Utility.CustomSetActive(m_copyGo, false);
            Utility.CustomSetActive(m_cdkUsedGo, false);
            m_cdkText.text = string.Empty;
        }

        public void OnCdkInviteClicked(GameObject go)
        {
            string cdkToShare = m_dlcCdKey.CdKey;

#if UNITY_ANDROID
            string channel = "android";
#elif UNITY_IOS
            string channel = "ios";
#else
            string channel = "unknow";
#endif

            bool isWxInstalled = Share.IsPlatformInstalled(Login.CurPlatform);//是否有QQ 和 微信

            bool isGuest = Login.CurPlatform == ApolloPlatform.Guest;
            bool isWeChat = Login.CurPlatform == ApolloPlatform.Wechat;
            bool isQQ = Login.CurPlatform == ApolloPlatform.QQ;
            bool isWeibo = Login.CurPlatform == ApolloPlatform.WeiBo;

            bool isShareWx = isWeChat && isWxInstalled;
            bool isShareQQ = isQQ && isWxInstalled;
            bool isShareWb = isWeibo;

            if (isGuest)
            {
                Debug.LogError("InviteShare isGuest");
                return;
            }
            else if (isWxInstalled == false)
            {
                Debug.LogError("InviteShare isInstalled is false");
                return;
            }

            ClientShareConf cfg = shareDs.GetInviteShareConfig();

            var shareUrl = shareDs.GetShareUrl(cfg.IconUrl);//微信 QQ icon链接
            var texShare = ResourcesMgr.Instance.LoadAssetSync(cfg.IconName, false) as Texture2D;
            if (texShare == null)
            {
                Debug.LogError("shareIcon is null icon name = " + cfg.IconName);
                return;
            }
            byte[] shareIcon = texShare.EncodeToPNG();

            string shareDesc = cfg.Desc.Replace("{N}", pds.NickName);
            string title = cfg.Title.Replace("{N}", pds.NickName);

            if (isShareQQ)
            {
                string hostNickUrl = shareDs.GetShareUrl(cfg.QqUrlIdx);
                hostNickUrl = ReplaceUrl(hostNickUrl, pds.NickName, cdkToShare, channel);
                Share.ShareToQQWithURL(ApolloShareScene.QSession, title, shareDesc, hostNickUrl, shareUrl, shareIcon, OnInviteShareCallBack);
            }
            if (isShareWx)
            {
                string hostNickUrl = shareDs.GetShareUrl(cfg.WxUrlIdx);
                hostNickUrl = ReplaceUrl(hostNickUrl, pds.NickName, cdkToShare, channel);

                Share.ShareToWeChatWithUrl(ApolloShareScene.Session, title, shareDesc, hostNickUrl, "MSG_INVITE", shareIcon, shareIcon.Length, OnInviteShareCallBack);
            }
            if (isShareWb)
            {
                string hostNickUrl = shareDs.GetShareUrl(cfg.WbUrlIdx);
                hostNickUrl = ReplaceUrl(hostNickUrl, pds.NickName, cdkToShare, channel);

                Texture2D texWbShare = Resources.Load<Texture2D>("Texture/ShareIcon/" + cfg.PicName.Split('.')[0]);
                byte[] staticSharePic = texWbShare.EncodeToPNG();

                Share.ShareToWeibo(ApolloShareScene.Weibo, title, shareDesc, hostNickUrl, shareIcon, staticSharePic, OnInviteShareCallBack);
            }
        }

        private string ReplaceUrl(string url, string playName, string cdk, string platform)
        {
            string realUrl = url.Replace("{N}", WWW.EscapeURL(playName));
            realUrl = realUrl.Replace("{C}", WWW.EscapeURL(cdk));
            realUrl = realUrl.Replace("{Platform}", WWW.EscapeURL(platform));
            return realUrl;
        }


        private void OnInviteShareCallBack(ApolloShareResult shareResponseInfo)
        {
            Debug.LogError("OnInviteShareCallBack=====" + shareResponseInfo.result);
        }

        private void OnCopyCdkClicked(GameObject go)
        {
#if UNITY_ANDROID
            //调用安卓复制  
            AndroidJavaObject clipboard = new AndroidJavaObject("com.tencent.tig.ClipboardTools");
            AndroidJavaObject currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
            if (currentActivity == null)
            {
                return;
            }
            clipboard.Call("copyTextToClipboard", currentActivity, m_cdkText.text);
#else
            GUIUtility.systemCopyBuffer = m_cdkText.text;
#endif
            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(new MessageTipsInfo(false, "复制成功", null, 1.7f));
        }
    }
}
