/*
 * Wraps the Apollo SNS service to share text, links and images to WeChat, QQ and Weibo, and adds
 * test helpers that load default_pic.png, encode it to PNG and call the share methods with fixed
 * texts. Every share call looks the service up again through IApollo.Instance.GetService(1), and
 * logs an error and returns if the cast yields null. Results come back through a single
 * onShareEvent handler that HandleInit subscribes once. That handler forwards each event to the
 * callback held in mShareCallBack and then clears the slot, so only the most recently stored
 * callback is used, and each one at most once. QQ and Weibo image shares write the bytes to PNG
 * files under persistentDataPath and pass file paths to the sharing code.
 */
using System;
using System.IO;
using Apollo;
using UnityEngine;

namespace brivetor
{
    public class ShareHandler
    {
        /// <summary>
        /// Receives the ApolloShareResult of one share; the handler calls it at most once and then
        /// drops it.
        /// </summary>
        public delegate void ShareCallBack(ApolloShareResult shareResponseInfo);

        /// <summary>
        /// One pending callback slot shared by every share method. A new call that takes a callback
        /// overwrites any callback that has not yet fired, and the onShareEvent handler resets the
        /// slot to null after each event.
        /// </summary>
        private ShareCallBack mShareCallBack;
        /// <summary>
        /// Set on the first HandleInit call so the onShareEvent handler is added only once per
        /// instance.
        /// </summary>
        private bool mIsinit;

        public ShareHandler()
        {
        }

        /// <summary>
        /// Sends a text-only WeChat message with no callback; ShareToWeChat still stores null and
        /// runs HandleInit.
        /// </summary>
        public void TestShareToWeChat()
        {
            string title = "微信分享测试~~";
            string desc = "我在玩天天消~~";
            string mediaTagName = "MSG_INVITE";
            ShareToWeChat(title, desc, mediaTagName, null);
        }

        /// <summary>
        /// Shares a link to a WeChat session with the PNG bytes of default_pic.png as its image.
        /// Returns without sharing if the asset does not load as a Texture2D.
        /// </summary>
        public void TestShareToWeChatURL()
        {
            string title = "微信分享测试";
            string desc = "我在玩天天消";
            string url = "http://gamecenter.qq.com/gcjump?pf=invite&appid=YOUR_APP_ID&plat=qq&ADTAG=gameobj.msg_heart.";
            string mediaTagName = "MSG_INVITE";
            Texture2D Tex = ResourcesMgr.Instance.LoadAssetSync("default_pic.png", false) as Texture2D;
            if (Tex == null)
            {
                return;
            }
            var bytes = Tex.EncodeToPNG();
            ShareToWeChatWithUrl(ApolloShareScene.Session, title, desc, url, mediaTagName, bytes, bytes.Length);
        }

        /// <summary>
        /// Same link share, but to the timeline and through the overload that stores CallBack and
        /// runs HandleInit, so CallBack receives the share result.
        /// </summary>
        public void TestShareToWeChatTimeLineURL(ShareCallBack CallBack)
        {
            string title = "微信分享测试";
            string desc = "我在玩天天消";
            string url = "http://gamecenter.qq.com/gcjump?pf=invite&appid=YOUR_APP_ID&plat=qq&ADTAG=gameobj.msg_heart.";
            string mediaTagName = "MSG_INVITE";
            Texture2D Tex = ResourcesMgr.Instance.LoadAssetSync("default_pic.png", false) as Texture2D;
            if (Tex == null)
            {
                return;
            }
            var bytes = Tex.EncodeToPNG();
            if (bytes == null)
            {
                return;
            }
            ShareToWeChatWithUrl(ApolloShareScene.TimeLine, title, desc, url, mediaTagName, bytes, bytes.Length, CallBack);
        }

        /// <summary>
        /// Timeline link share through the overload without a callback, which neither stores a
        /// callback nor calls HandleInit.
        /// </summary>
        public void TestShareToWeChatTimeLineURL()
        {
            string title = "微信分享测试";
            string desc = "我在玩天天消";
            string url = "http://gamecenter.qq.com/gcjump?pf=invite&appid=YOUR_APP_ID&plat=qq&ADTAG=gameobj.msg_heart.";
            string mediaTagName = "MSG_INVITE";
            Texture2D Tex = ResourcesMgr.Instance.LoadAssetSync("default_pic.png", false) as Texture2D;
            if (Tex == null)
            {
                return;
            }
            var bytes = Tex.EncodeToPNG();
            if (bytes == null)
            {
                return;
            }
            ShareToWeChatWithUrl(ApolloShareScene.TimeLine, title, desc, url, mediaTagName, bytes, bytes.Length);
        }

        /// <summary>
        /// QQ session link share that passes a thumbnail URL instead of image bytes.
        /// </summary>
        public void TestShareToQQiOS()
        {
            string title = "微信分享测试";
            string desc = "我在玩天天消"; ;
            string url = "http://gamecenter.qq.com/gcjump?pf=invite&appid=YOUR_APP_ID&plat=qq&ADTAG=gameobj.msg_heart.";
            string thumbImageUrl = "http://download.wegame.qq.com/gc/formal/common/YOUR_APP_ID/thumImg.png";
            ShareToQQiOS(ApolloShareScene.QSession, title, desc, url, thumbImageUrl);
        }

        public void TestShareToQZoneiOS()
        {
            string title = "微信分享测试";
            string desc = "我在玩天天消";
            string url = "http://gamecenter.qq.com/gcjump?pf=invite&appid=YOUR_APP_ID&plat=qq&ADTAG=gameobj.msg_heart.";
            string thumbImageUrl = "http://download.wegame.qq.com/gc/formal/common/YOUR_APP_ID/thumImg.png";
            ShareToQQiOS(ApolloShareScene.TimeLine, title, desc, url, thumbImageUrl);
        }

        /// <summary>
        /// Uses the callback overload with a null callback, so HandleInit still runs and the
        /// pending slot is overwritten with null.
        /// </summary>
        public void TestShareToQQAndroid()
        {
            string title = "微信分享测试";
            string desc = "我在玩天天消";
            string url = "http://gamecenter.qq.com/gcjump?pf=invite&appid=YOUR_APP_ID&plat=qq&ADTAG=gameobj.msg_heart.";
            string thumbImageUrl = "http://download.wegame.qq.com/gc/formal/common/YOUR_APP_ID/thumImg.png";
            ShareToQQAndroid(ApolloShareScene.QSession, title, desc, url, thumbImageUrl, null);
        }

        /// <summary>
        /// Same as TestShareToQQAndroid but with the TimeLine scene.
        /// </summary>
        public void TestShareToQZoneAndroid()
        {
            string title = "微信分享测试";
            string desc = "我在玩天天消";
            string url = "http://gamecenter.qq.com/gcjump?pf=invite&appid=YOUR_APP_ID&plat=qq&ADTAG=gameobj.msg_heart.";
            string thumbImageUrl = "http://download.wegame.qq.com/gc/formal/common/YOUR_APP_ID/thumImg.png";
            ShareToQQAndroid(ApolloShareScene.TimeLine, title, desc, url, thumbImageUrl, null);
        }

        /// <summary>
        /// Sends the PNG as a photo to the WeChat timeline with a fixed extInfo and message-action
        /// string and no callback.
        /// </summary>
        public void TestShareToWeChatTimeLinePic()
        {
            string mediaTagName = "MSG_INVITE";
            Texture2D Tex = ResourcesMgr.Instance.LoadAssetSync("default_pic.png", false) as Texture2D;
            if (Tex == null)
            {
                return;
            }
            var bytes = Tex.EncodeToPNG();
            if (bytes == null)
            {
                return;
            }
            SendToWeixinWithPhoto(ApolloShareScene.TimeLine, mediaTagName, bytes, bytes.Length, "SendToWeixin_extInfo", @"MESSAGE_ACTION_JUMP_H5_1#", null);
        }

        public void TestShareToWeChatFriendPic()
        {
            string mediaTagName = "MSG_INVITE";
            Texture2D Tex = ResourcesMgr.Instance.LoadAssetSync("default_pic.png", false) as Texture2D;
            if (Tex == null)
            {
                return;
            }
            var bytes = Tex.EncodeToPNG();
            if (bytes == null)
            {
                return;
            }
            SendToWeixinWithPhoto(ApolloShareScene.Session, mediaTagName, bytes, bytes.Length, "SendToWeixin_extInfo", @"MESSAGE_ACTION_JUMP_H5_1#", null);
        }

        /// <summary>
        /// Sends the PNG to a QQ session through ShareToQQWithPhoto, which saves it to a file
        /// first.
        /// </summary>
        public void TestShareToQQFriendPic()
        {
            Texture2D Tex = ResourcesMgr.Instance.LoadAssetSync("default_pic.png", false) as Texture2D;
            if (Tex == null)
            {
                return;
            }
            var bytes = Tex.EncodeToPNG();
            if (bytes == null)
            {
                Debug.LogError("ShareWithURLInMain bytes==null!");
                return;
            }
            ShareToQQWithPhoto(ApolloShareScene.QSession, bytes, bytes.Length, null);
        }

        /// <summary>
        /// Qzone counterpart of TestShareToQQFriendPic, using the TimeLine scene.
        /// </summary>
        public void TestShareToQzonePic()
        {
            Texture2D iconTex = ResourcesMgr.Instance.LoadAssetSync("default_pic.png", false) as Texture2D;
            if (iconTex == null)
            {
                Debug.LogError("ShareWithURLInMain iconTex==null!");
                return;
            }
            var bytes = iconTex.EncodeToPNG();
            ShareToQQWithPhoto(ApolloShareScene.TimeLine, bytes, bytes.Length, null);
        }

        /// <summary>
        /// Subscribes the shared share-result handler. mIsinit is set before the service lookup, so
        /// the subscription is attempted only on the first call, even if that lookup returns null.
        /// Every later call only logs an error, and that happens on each share with a callback
        /// after the first.
        /// </summary>
        private void HandleInit()
        {
            if (!mIsinit)
            {
                mIsinit = true;
                IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
                if (snsService == null)
                {
                    Debug.LogError("HandleInit snsService is null");
                    return;
                }
                // 设置分享回调
                snsService.onShareEvent += (shareResponseInfo) => 
                {
                    // Reads the slot when the event fires, not when the handler was subscribed, so
                    // the result goes to whichever callback the latest share stored. Clearing the
                    // slot afterwards stops a later event from reaching the same callback again.
                    if (mShareCallBack != null)
                    {
                        mShareCallBack(shareResponseInfo);
                    }
                    mShareCallBack = null;
                };
            }
            else
            {
                Debug.LogError("ShareHandler HandleInit has Init");
            }
        }

        // 发送给微信图文消息(好友)
        public void ShareToWeChat(string title, string desc, string mediaTagName, ShareCallBack callback)
        {
            // The image passed to SendToWeixin is a freshly allocated 6-byte array together with
            // its length.
            byte[] imageData = new byte[6];
            int imageDataLen = imageData.Length;
            //默认传入
            string messageExt = "SendToWeixin_extInfo";

            // Stored before the send so the result handler finds it when the share event arrives.
            // If the service lookup below fails, the callback stays pending for a later event.
            mShareCallBack = callback;
            HandleInit();
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            if (snsService == null)
            {
                Debug.LogError("ShareToWeChat snsService is null");
                return;
            }
            snsService.SendToWeixin(title, desc, mediaTagName, imageData, imageDataLen, messageExt);
        }

        // 发送给微信图文消息(好友/朋友圈)
        public void ShareToWeChatWithUrl(ApolloShareScene aScene, string title, string desc, string url, string mediaTagName, byte[] imageData, int imageDataLen, ShareCallBack callback)
        {
            //默认传入extInfo
            string messageExt = "SendToWeixin_extInfo";

            // Stores the callback and makes sure the result handler exists before sending. Uses
            // the same extInfo default as the callback-free overload.
            mShareCallBack = callback;
            HandleInit();
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            if (snsService == null)
            {
                Debug.LogError("ShareToWeChatWithUrl snsService==null！");
                return;
            }
            snsService.SendToWeixinWithUrl(aScene, title, desc, url, mediaTagName, imageData, imageDataLen, messageExt);
        }

        // 发送给微信图文消息(好友/朋友圈)
        public void ShareToWeChatWithUrl(ApolloShareScene aScene, string title, string desc, string url, string mediaTagName, byte[] imageData, int imageDataLen)
        {
            //默认传入extInfo
            string messageExt = "SendToWeixin_extInfo";

            // This overload neither touches mShareCallBack nor calls HandleInit. The result of
            // this send therefore goes to any callback still pending from an earlier call, or to
            // no one if none is set.
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            if (snsService == null)
            {
                Debug.LogError("ShareToWeChatWithUrl snsService is null");
                return;
            }
            snsService.SendToWeixinWithUrl(aScene, title, desc, url, mediaTagName, imageData, imageDataLen, messageExt);
        }

        // 发送给微信图片消息(好友/朋友圈)
        public void SendToWeixinWithPhoto(ApolloShareScene aScene, string mediaTagName, byte[] imageData, int imageDataLen, string messageExt,
            string messageAction, ShareCallBack callback)
        {
            // messageExt and messageAction are passed through unchanged to the service's
            // SendToWeixinWithPhoto.
            mShareCallBack = callback;
            HandleInit();
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            if (snsService == null)
            {
                Debug.LogError("SendToWeixinWithPhoto snsService is null");
                return;
            }

            snsService.SendToWeixinWithPhoto(aScene, mediaTagName, imageData, imageDataLen, messageExt, messageAction);
        }

        /// <summary>
        /// Link share to QQ by thumbnail URL; stores the callback and makes sure the result handler
        /// exists before sending.
        /// </summary>
        public void ShareToQQAndroid(ApolloShareScene aScene, string title, string desc, string url, string thumbImageUrl, ShareCallBack callback)
        {
            mShareCallBack = callback;
            HandleInit();
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            if (snsService == null)
            {
                Debug.LogError("ShareToQQAndroid snsService is null");
                return;
            }
            snsService.SendToQQ(aScene, title, desc, url, thumbImageUrl);
        }

        public void ShareToQQ(ApolloShareScene aScene, string title, string desc, string url, string thumbImageUrl, byte[] imageData, int imageDataLen, ShareCallBack callback)
        {
            mShareCallBack = callback;
            HandleInit();
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            if (snsService == null)
            {
                Debug.LogError("ShareToQQ snsService is null");
                return;
            }
            snsService.SendToQQ(aScene, title, desc, url, string.Empty);
        }

        /// <summary>
        /// Callback-free overload: leaves mShareCallBack unchanged and does not call HandleInit.
        /// </summary>
        public void ShareToQQAndroid(ApolloShareScene aScene, string title, string desc, string url, string thumbImageUrl)
        {
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            if (snsService == null)
            {
                Debug.LogError("ShareToQQAndroid snsService is null");
                return;
            }
            snsService.SendToQQ(aScene, title, desc, url, thumbImageUrl);
        }

        // 分享链接到iOS
        public void ShareToQQiOS(ApolloShareScene aScene, string title, string desc, string url, string thumbImageUrl)
        {
        }

        // 分享链接到iOS
        public void ShareToQQiOS(ApolloShareScene aScene, string title, string desc, string url, string thumbImageUrl, ShareCallBack callback)
        {
        }

        // 分享到QQ iOS
        public void ShareToQQiOSEx(ApolloShareScene aScene, string title, string desc, string url, byte[] imageData, int imageDataLen, ShareCallBack callback)
        {
        }

        // 已重载 分享链接到
        public void ShareToQQWithURL(ApolloShareScene scene, string title, string desc, string url, string thumbImageUrl, byte[] bytes, ShareCallBack CallBack)
        {
            // Forwards to the callback overload of ShareToQQAndroid, so HandleInit runs and
            // CallBack gets the result.
            ShareToQQAndroid(scene, title, desc, url, thumbImageUrl, CallBack);
        }

        //手机QQ分享到iOS 发送消息的形式
        private void ShareToQQWithPhotoiOS(ApolloShareScene scene, byte[] imageData, int imageDataLen, ShareCallBack callback)
        {
        }

        //手机QQ分享到Android 图片分享的形式
        private void ShareToQQWithPhotoAndroid(ApolloShareScene scene, byte[] imageData, ShareCallBack callback)
        {
            mShareCallBack = callback;
            HandleInit();
            IApolloSnsService snsService = (IApollo.Instance.GetService(1)) as IApolloSnsService;
            // The file name is shareImag_ plus the local time formatted yyyyMMdd_HHmmss plus .png.
            // Two shares within the same second produce the same name, and the later write
            // replaces the earlier file.
            string path = UnityEngine.Application.persistentDataPath + "/shareImag_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png";
            System.IO.File.WriteAllBytes(path, imageData);
            if (snsService == null)
            {
                Debug.LogError("ShareToQQWithPhotoAndroid snsService is null");
                return;
            }
            snsService.SendToQQWithPhoto(scene, path);
        }

        //分享图片到QQ(好友/空间)
        public void ShareToQQWithPhoto(ApolloShareScene scene, byte[] imageData, int imageDataLen, ShareCallBack callback)
        {
            // Every QQ photo share goes through the file-based path in ShareToQQWithPhotoAndroid,
            // whatever the platform.
            ShareToQQWithPhotoAndroid(scene, imageData, callback);
        }

        // 新浪微博分享
        public void ShareToWeiboWithPhoto(ApolloShareScene scene, byte[] imageData, int imageDataLen, ShareCallBack callback)
        {
            // Weibo sharing goes through WeiboLoginHandler rather than the Apollo SNS service. The
            // callback is handed over directly instead of through mShareCallBack.
            string pngPath = UnityEngine.Application.persistentDataPath + "/shareImagWb_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png";
            System.IO.File.WriteAllBytes(pngPath, imageData);
            WeiboLoginHandler.Instance.ShareToWeibo(scene, pngPath, callback);
        }

        public void ShareToWeibo(ApolloShareScene scene, String title, String desc, String url, byte[] iconBytes, byte[] photoBytes, ShareCallBack CallBack)
        {
            // The title argument is replaced by text-config entry 53 before use.
            title = Utility.GetTextConfigStringByID(53);
            // The file names are fixed, so each call overwrites the icon and photo files written
            // by the previous Weibo share.
            string iconPngPath = Application.persistentDataPath + "/shareImagWb_icon.png";
            string photoPngPath = Application.persistentDataPath + "/shareImagWb_photo.png";
            System.IO.File.WriteAllBytes(iconPngPath, iconBytes);
            System.IO.File.WriteAllBytes(photoPngPath, photoBytes);

            WeiboLoginHandler.Instance.ShareToWeiboWithUrl(scene, title, desc, url, iconPngPath, photoPngPath, CallBack);
        }

        /// <summary>
        /// Asks the Apollo account service whether the client app for the given platform is
        /// installed.
        /// </summary>
        public bool IsPlatformInstalled(ApolloPlatform platform)
        {
            IApolloAccountService Account = IApollo.Instance.GetAccountService();
            Boolean Install = Account.IsPlatformInstalled(platform);

            return Install;
        }

        // 是否当前平台的客户端已安装
        public bool IsPlatformInstalledCurPlatform()
        {
            return true;
        }

        /// <summary>
        /// Returns text-config entry 14 for QQ, entry 15 for Wechat, and an empty string for any
        /// other platform.
        /// </summary>
        public string GetPlatformNotInstalledTipText(ApolloPlatform platform)
        {
            if (platform == ApolloPlatform.QQ)
            {
                return Utility.GetTextConfigStringByID(14);
            }
            else if (platform == ApolloPlatform.Wechat)
            {
                return Utility.GetTextConfigStringByID(15);
            }

            return "";
        }

        /// <summary>
        /// Only logs; the focus value is printed under the label pause.
        /// </summary>
        public void OnApplicationFocus(bool focus)
        {
            Debug.LogError("【Share】OnApplicationFocus!!!");
            Debug.LogError("pause=" + focus);
            if (focus)
            {
            }
        }
    }
}
