/*
 * Popup that shows one cover image fetched from a URL and can save it as a PNG. SetParas hides the
 * image, clears any earlier texture and starts the download. OnDownloadCover shows the result only
 * if it belongs to the current URL and the view still exists, and it keeps the texture for
 * OnLocalSave. OnLocalSave writes the texture under the persistent data path and then shows a tip
 * popup.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    /// <summary>
    /// 演员封面大图：SetParas传入图片地址，下载后显示，可保存到本地
    /// </summary>
    public class ActorCoverUIController : BasePopupWindowController
    {
        private string coverUrl;
        private Texture2D coverTexture;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ActorCoverUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Top; }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            // The listener is registered here and removed in UnRegisterDelegates from the same
            // node, so the two calls must change together.
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_ActorCoverUIView.m_LocalSave), OnLocalSave, SoundTags.NormalButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode(UNN_ActorCoverUIView.m_LocalSave));
        }

        public override void SetParas(object paras)
        {
            base.SetParas(paras);
            // A parameter that is not a string, or is empty, leaves the image hidden and starts no
            // download, so saving then does nothing.
            coverUrl = paras as string;
            coverTexture = null;
            Utility.CustomSetActive(m_View.GetUINode(UNN_ActorCoverUIView.m_ActorImg), false);
            if (!string.IsNullOrEmpty(coverUrl))
            {
                bool cacheHit = false;
                NetworkTextureManager.Instance.DownloadTexture(coverUrl, OnDownloadCover, ref cacheHit, true);
            }
        }

        private void OnDownloadCover(string url, bool isSuccess, Texture2D texture, Dictionary<string, string> headers)
        {
            // A late download for an older url or a closed window is dropped.
            if (!isSuccess || texture == null || m_View == null || url != coverUrl)
            {
                return;
            }
            coverTexture = texture;
            Image image = m_View.GetUINodeCmp<Image>(UNN_ActorCoverUIView.m_ActorImg);
            // The sprite covers the whole texture and has a centred pivot.
            Utility.SetImageSprite(image, Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f)), null);
            image.gameObject.SetActive(true);
        }

        private void OnLocalSave(GameObject go)
        {
            if (coverTexture == null)
            {
                return;
            }
            // The folder is created on the first save, and the file name carries the local time
            // down to the second.
            string savePath = ResourcesMgr.PersistentDataPath + "/SharePhoto";
            if (!System.IO.Directory.Exists(savePath))
            {
                System.IO.Directory.CreateDirectory(savePath);
            }
            savePath += "/brivetor_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png";
            System.IO.File.WriteAllBytes(savePath, coverTexture.EncodeToPNG());
            ShowPopupWindow<MessageTipsUIController>().SetParas(new MessageTipsInfo(false, "图片已保存"));
        }
    }
}
