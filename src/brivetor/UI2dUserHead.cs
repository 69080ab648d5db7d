/*
 * Shows a user's avatar in a Unity UI Image, falling back to a default image. SetTextureUrl frees
 * the previous texture, records the URL and uid, and either swaps in the default image for an
 * empty URL or calls DownLoadTexture. Non-HTTP URLs load synchronously from local resources and
 * call DownloadTextureCallback directly; HTTP URLs go through NetworkTextureManager, which calls
 * it later. The callback copies the texture into headTex and builds a sprite from it, or falls
 * back to the default image; headTex is destroyed on the next SetTextureUrl and in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;


namespace brivetor  {
    public class  UI2dUserHead : MonoBehaviour {
        public GameObject headObj = null;
        public GameObject defaultObj = null; 
        public Button headBtn = null;
        public Transform parentTransform = null; //父窗口

        private Image _headImage = null;
        /// <summary>
        /// Looks up the Image once and caches it; while headObj is unset or has no Image it stays
        /// null and the lookup is retried on each read.
        /// </summary>
        private Image headImage
        {
            get
            {
                if (_headImage == null && headObj != null)
                {
                    _headImage = headObj.GetComponent<Image>();
                }
                return _headImage;
            }
        }

        private Image _defaultImage = null;
        private Image defaultImage
        {
            get
            {
                if (_defaultImage == null && defaultObj != null)
                {
                    _defaultImage = defaultObj.GetComponent<Image>();
                }
                return _defaultImage;
            }
        }

        public string imageUrl = null;
        private ulong _uid;
        public ulong uid
        {
            get
            {
                return _uid;
            }
        }

        Texture2D headTex = null;//保存动态创建的头像纹理，销毁时释放防止资源泄露
        /// <summary>
        /// Set when a texture or the default image was applied and cleared on a failed load;
        /// RefreshHeadImage skips reloading while it is true.
        /// </summary>
        private bool isHeadReplaceSuccess = false;

        public void Start()
        {
            UIUtil.RegisterButtonClick(headBtn, OnHeadBtnClick, SoundTags.NormalButton_Press);
        }

        /// <summary>
        /// Retries only non-HTTP URLs, which load synchronously, and only after the last attempt
        /// failed.
        /// </summary>
        public void RefreshHeadImage()
        {
            if (!string.IsNullOrEmpty(imageUrl)&&!Utility.IsHttpRes(imageUrl))
            {
                if (!isHeadReplaceSuccess)
                {
                    DownLoadTexture(imageUrl);
                }
            }
        }

        //设置头像
        public void SetTextureUrl(string url, ulong uid = 0, int frameId = 0)
        {
            if ( headTex != null)
            {
                Destroy(headTex);
                headTex = null;
            }

            if (url == null)
            {
                url = string.Empty;
            }
            imageUrl = url;
            _uid = uid;

            // An empty or null URL shows the default image at once, but only when both images
            // exist; otherwise it goes on to DownLoadTexture, whose local branch loads
            // "default_pic.png" in place of an empty URL.
            if (string.IsNullOrEmpty(imageUrl) && headImage != null && defaultImage != null)
            {
                Utility.SetReplaceImage(headImage, defaultImage);
                isHeadReplaceSuccess = true;
                return;
            }

            DownLoadTexture(url);
        }

        //加载图片
        void DownLoadTexture(string url)
        {
            bool isRequestPending = false;
            if (!Utility.IsHttpRes(url))
            {
                Texture2D _nextTex = null;
                if (url == string.Empty)
                {
                    url = "default_pic.png";
                }
                // If the asset is not a Texture2D the cast gives null, and the callback then shows
                // the default image while still counting the load as a success.
                _nextTex = ResourcesMgr.Instance.LoadAssetSync(url, false) as Texture2D;
                DownloadTextureCallback(null, true, _nextTex, null);
            }
            else
            {
                NetworkTextureManager.Instance.DownloadTexture(url, DownloadTextureCallback, ref isRequestPending, true, true);
            }
        }

        //加载图片结束回调
        void DownloadTextureCallback(string url, bool isSuccess, Texture2D texture, System.Collections.Generic.Dictionary<string, string> headers)
        {
            if (isSuccess)//下载成功
            {
                isHeadReplaceSuccess = true;
                if (texture != null)//加载网络资源或本地资源成功
                {
                    // Works on a copy made by Instantiate, so destroying headTex later leaves the
                    // texture the loader handed over intact.
                    headTex = Instantiate(texture);
                    var _userSprite = Sprite.Create(headTex, new Rect(0f, 0f, headTex.width, headTex.height), new Vector2(0.5f, 0.5f));
                    if (headImage != null)
                    {
                        Utility.SetImageSprite(headImage, _userSprite);
                    }
                }
                else
                {
                    if (headImage != null && defaultImage != null)
                    {
                        Utility.SetReplaceImage(headImage, defaultImage, -1);
                    }
                }
            }
            else//下载失败
            {
                // Clearing the flag lets RefreshHeadImage try the URL again.
                isHeadReplaceSuccess = false;
                if (headImage != null && defaultImage != null)
                {
                    Utility.SetReplaceImage(headImage, defaultImage);
                }
            }
        }

        void OnHeadBtnClick(GameObject go)
        {
            if (_uid > 0)
            {
                ulong[] arr = new ulong[1];
                arr[0] = _uid;
                object[] param = new object[] { arr, parentTransform };
            }
        }

        //释放头像资源
        void OnDestroy()
        {
            // Frees the copy made in DownloadTextureCallback together with the component.
            if(headTex != null)
            {
                Destroy(headTex);
                headTex = null;
            }
        }
    }
}
