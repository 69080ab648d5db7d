using Apollo;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Deploy;

namespace brivetor
{
    /// <summary>
    /// 分享界面，作简单分享功能用
    /// </summary>
    public class ShareUIController : BasePopupWindowController
    {
        private ShareDataStore shareDataStore;

        private PkgRes.ClientShareConf shareConfig;

        private Texture2D shareIcon;
        private bool isSavedPhoto;
        private bool isSavingPhoto;

        private string shareQQUrl;
        private string shareWXUrl;
        private string shareIconUrl;
        private string shareWeiBoUrl;

        private PkgRes.VarId curFigureVarid = PkgRes.VarId.RankShareFigureProb;
        private PkgRes.VarId curStructVarid = PkgRes.VarId.RankShareStructProb;
        private PkgRes.ShareType curShareType;
        private bool isStructShare = false;

        /// <summary>
        /// 真正分享要用的图像
        /// </summary>
        private Texture2D shareTexture2D = null;

        /// <summary>
        /// 图片分享
        /// </summary>
        private static readonly string ShareTextureBaseUrl = "https://www.share-host.example/images/share/";

        private bool isShareTextureDowned = false;
        private bool isShareTextureDowning = false;
        private ShareFrom m_sharefrom = ShareFrom.Game;

        private string shareTextureUrl;
        private string lastSavePath = string.Empty;
        string m_Title = string.Empty;
        string m_Decs = string.Empty;

        public ShareUIController()
        {
        }


        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ShareUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Middle; }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();

            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn(UNN_ShareUIView.m_QQFriendsShareBtn), OnQQFriendsShareBtn);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn(UNN_ShareUIView.m_QZoneShareBtn), OnQZoneShareBtn);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn(UNN_ShareUIView.m_WeChatFriendsShareBtn), OnWeChatFriendsShareBtn);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn(UNN_ShareUIView.m_WeChatTimelineShareBtn), OnWeChatTimelineShareBtn);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn(UNN_ShareUIView.m_WeiboShareBtn), OnWeiboShareBtn);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn(UNN_ShareUIView.m_SavePhotoShareBtn), OnSavePhotoShareBtn);
            RegisterEventHandler((uint)EEvents.EventRefreshPhoto, OnRefreshedPhoto);
            RegisterEventHandler((uint)EEvents.EventWeiboShareSuccess, OnWeiboShareSuccess);
            RegisterEventHandler((uint)EEvents.EventWeiboShareFail, OnWeiboShareFail);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();

            UnRegisterEventHandler((uint)EEvents.EventRefreshPhoto, OnRefreshedPhoto);
            UnRegisterEventHandler((uint)EEvents.EventWeiboShareSuccess, OnWeiboShareSuccess);
            UnRegisterEventHandler((uint)EEvents.EventWeiboShareFail, OnWeiboShareFail);
        }

        public override void Init()
        {
            base.Init();
            isSavedPhoto = false;
            isSavingPhoto = false;

            shareDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>();
        }

        public override void SetParas(object paras)
        {
            if(paras == null)
            {
                return;
            }

            ShareParas shareParas = paras as ShareParas;
            m_sharefrom = shareParas.m_shareFrom;
            shareConfig = shareParas.m_clientShareConf;

            if(shareConfig == null)
            {
                Debug.LogError("shareConfig is null!!!!");
                Close();
                return;
            }

            m_Title = shareConfig.Title;
            m_Decs = shareConfig.Desc;
            bool failCountActive = false;
            GeShowExtra geShowExtra = null;
            if (shareParas.m_extra != null && shareParas.m_extra is GeShowExtra)
            {
                geShowExtra = shareParas.m_extra as GeShowExtra;
                Debug.LogError("shareParas extra: " + geShowExtra.GetDescStringFirst());
                if (geShowExtra.m_failCount>0)
                {
                    failCountActive = true;
                    string nickName = Utility.NormalStringLength(m_View.GetUINodeText("m_FailCountPre").font, geShowExtra.m_playerName, 8);
                    m_View.GetUINodeText("m_FailCountPre").text = string.Format("{0}在潜伏中失败", nickName);
                    m_View.GetUINodeText("m_FailCount").text = geShowExtra.m_failCount.ToString();
                    m_View.GetUINodeText("m_FailCountSub").text = "次";
                    m_View.GetUINodeText("m_DescTextSecondLine").text = string.Format("但却越挫越勇，终于达成【{0}】结局", geShowExtra.m_geDesc);
                }
            }
            Utility.CustomSetActive(m_View.GetUINode("m_GeDesc"), failCountActive);
            Utility.CustomSetActive(m_View.GetUINode("m_BrandIcon"), m_sharefrom == ShareFrom.Game);
            PkgRes.ClientShareUrlIndexConfList shareUrlConfig = DataConfigMgr.Instance.ShareUrlConfig.dataItems as PkgRes.ClientShareUrlIndexConfList;
            foreach (var item in shareUrlConfig.ListData)
            {
                if(item.Id == shareConfig.QqUrlIdx)
                {
                    shareQQUrl = item.Url;
                }

                if (item.Id == shareConfig.WxUrlIdx)
                {
                    shareWXUrl = item.Url;
                }

                if (item.Id == shareConfig.IconUrl)
                {
                    shareIconUrl = item.Url;
                }

                if (item.Id == shareConfig.WbUrlIdx)
                {
                    shareWeiBoUrl = item.Url;
                }
            }

            bool isInstall = ApolloWrapper.Share.IsPlatformInstalled(ApolloWrapper.Login.CurPlatform);
            bool isGuest = ApolloWrapper.Login.CurPlatform == ApolloPlatform.Guest;
            bool isWeChat = ApolloWrapper.Login.CurPlatform == ApolloPlatform.Wechat;
            bool isQQ = ApolloWrapper.Login.CurPlatform == ApolloPlatform.QQ;
            bool isWeiboValid = false;

            bool isValidWeChatPlatform = isWeChat && isInstall;
            bool isValidQQPlatform = isQQ && isInstall;
            bool isValidWeibo = isWeiboValid;

            bool isCurEndingFinished = false;
            QuestDataStore clientQuestDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
            if(!isGuest && clientQuestDataStore != null)
            {
                Deploy.Quest questInfo = clientQuestDataStore.GetQuestInfo((int)PkgRes.QuestCondiKey.EndingFinished);
                if (questInfo.Status == (int)QuestStatus.Complete)
                {
                    isCurEndingFinished = true;
                }
            }

            if (shareConfig.ShareType == PkgRes.ShareType.Play)
            {
                isShareTextureDowning = false;
                isShareTextureDowned = true;
                RefreshShareTexture2D(shareDataStore.GetScreenShotTexture());
            }
            else
            {
                shareTextureUrl = ShareTextureBaseUrl + shareConfig.PicName;
                bool isLoaded = false;
                if(NetworkTextureManager.Instance.DownloadTexture(shareTextureUrl, DownloadShareTextureCallback, ref isLoaded, true, false))
                {
                    if(!isLoaded)
                    {
                        isShareTextureDowning = true;
                        isShareTextureDowned = false;
                    }
                }
                else
                {
                    ProcessShareTextureDownloadFail();
                }
            }

            shareIcon = ResourcesMgr.Instance.LoadAssetSync(shareConfig.IconName) as Texture2D;

            curShareType = shareConfig.ShareType;
            //除play模式外 其他都是图片和结构图两种形式
            switch(shareConfig.ShareType)
            {
                case PkgRes.ShareType.Play:
                    isStructShare = false;
                    break;
                case PkgRes.ShareType.Rank:
                    curFigureVarid = PkgRes.VarId.RankShareFigureProb;
                    curStructVarid = PkgRes.VarId.RankShareStructProb;
                    isStructShare = IsStructShareCurVar();
                    break;
                case PkgRes.ShareType.Achievement:
                    curFigureVarid = PkgRes.VarId.AchShareFigureProb;
                    curStructVarid = PkgRes.VarId.AchShareStructProb;
                    isStructShare = IsStructShareCurVar();
                    break;
                case PkgRes.ShareType.Chapter:
                case PkgRes.ShareType.Be:
                    isStructShare = shareDataStore.curGameEndShareType == PkgRes.ShareShowType.Struct;
                    break;
            }

            RefreshShareDesc(geShowExtra);
            SetFadeIn(0.35f);
        }

        private void RefreshShareDesc(GeShowExtra geShowExtra =null)
        {
            PlayerDataStore playerDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            QuestDataStore clientQuestDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
            string nickName = playerDataStore.NickName;
            string persent = ((float)playerDataStore.RoleData.CompletePercent.WholePercent / 100.0f).ToString("#0.00") + "%";

            Deploy.Quest questInfo = clientQuestDataStore.GetQuestInfo((int)PkgRes.QuestCondiKey.QuestProgress);
            string questNum = questInfo.Progress.ToString();
            string newDecs = m_Decs;
            if (geShowExtra != null)
            {
                newDecs = newDecs.Replace("{FailCount}", geShowExtra.m_failCount.ToString());
            }
            newDecs = newDecs.Replace("{P}", persent);
            newDecs = newDecs.Replace("{U}", questNum);
            newDecs = newDecs.Replace("{N}", nickName);

            m_Decs = newDecs;
        }

        /// <summary>
        /// 下载截图图片回调
        /// </summary>
        /// <param name="isSuccess"></param>
        /// <param name="texture"></param>
        /// <param name="headers"></param>
        private void DownloadShareTextureCallback(string url, bool isSuccess, Texture2D texture, Dictionary<string,string> headers)
        {
            if (GUIManager.Instance.UISceneObject.PopupWindowExists<ShareUIController>())
            {
                if (isSuccess)
                {
                    isShareTextureDowning = false;
                    isShareTextureDowned = true;
                    RefreshShareTexture2D(texture);

                }
                else
                {
                    //图片下载失败
                    ProcessShareTextureDownloadFail();
                }
            }
            else
            {
                Debug.LogError("DownloadShareTextureCallback ShareUIController do not exist");
            }
        }

        private void ProcessShareTextureDownloadFail()
        {
            GUIManager.Instance.UISceneObject.
                           ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                         "图片下载失败，请重新尝试", null, 1.7f,"m_iconImage",false));
            isShareTextureDowning = false;
            isShareTextureDowned = false;
            RefreshShareTexture2D(null);
        }

        private void RefreshShareTexture2D(Texture2D texture = null)
        {
            if (shareTexture2D != null)
            {
                GameObject.Destroy(shareTexture2D);
                shareTexture2D = null;
            }

            if (texture != null)
            {
                Texture2D temp = new Texture2D(texture.width, texture.height, TextureFormat.ARGB32, false);
                temp.SetPixels32(texture.GetPixels32());
                temp.Apply();
                shareTexture2D = temp;
            }
            else
            {
                Debug.LogError("RefreshShareTexture2D texture is null");
                shareTexture2D = new Texture2D(1920, 1080, TextureFormat.ARGB32, false);
                shareTexture2D.Apply();
            }

            if(shareTexture2D != null && m_View != null)
            {
                RawImage image = m_View.GetUINodeCmp<RawImage>("m_SharePreImg");
                if(image!= null)
                {
                    image.texture = shareTexture2D;
                }

                CaptureObjects captureObjects = GameFramework.Instance.UICamera.GetComponent<CaptureObjects>();
                if(captureObjects != null)
                {
                    Rect rect = new Rect(390, 220, 1138, 640);
                    Canvas canvas = m_View.GetUINodeCmp<Canvas>("m_SharePreForCapture");
                    if(canvas != null)
                    {
                        List<Canvas> layerList = new List<Canvas>();
                        layerList.Add(canvas);
                        captureObjects.Capture(layerList, (Texture2D capterTexture) =>
                        {
                            if (capterTexture != null)
                            {
                                RawImage shareImage = m_View.GetUINodeCmp<RawImage>("m_ShareImgContent");

                                if(shareImage != null)
                                {
                                    shareImage.texture = capterTexture;
                                    shareImage.gameObject.SetActive(true);
                                }

                                if (shareTexture2D != null)
                                {
                                    GameObject.Destroy(shareTexture2D);
                                    shareTexture2D = null;
                                }

                                shareTexture2D = capterTexture;
                            }
                        },rect,1138,640);
                    }
                }
            }
        }

        private bool IsStructShareCurVar()
        {
            return shareDataStore.IsStructShareCurVar(curFigureVarid, curStructVarid );
        }

        protected override void OnBtnMaskClick(GameObject obj = null)
        {
            //不响应点击
        }

        private void OnCloseBtn(GameObject go)
        {
            Close();
        }

        private void OnQQFriendsShareBtn(GameObject go)
        {
            ShareScene(ApolloShareScene.QSession, SharePlatform.QQ);
        }

        private void OnQZoneShareBtn(GameObject go)
        {
            ShareScene(ApolloShareScene.TimeLine, SharePlatform.QQ);
        }

        private void OnWeChatFriendsShareBtn(GameObject go)
        {
            ShareScene(ApolloShareScene.Session, SharePlatform.WeiXin);
        }

        private void OnWeChatTimelineShareBtn(GameObject go)
        {
            ShareScene(ApolloShareScene.TimeLine, SharePlatform.WeiXin);
        }

        private void OnWeiboShareBtn(GameObject go)
        {
            ShareScene(ApolloShareScene.Weibo, SharePlatform.WeiBo);
        }

        public enum HudOffsetType
        {
            RightBottom ,
            LeftTop ,
        }

        public enum SharePlatform
        {
            QQ ,
            WeiXin ,
            WeiBo ,
        }

        /// <summary>
        /// 获取Hud相对底图纹理的偏移量
        /// </summary>
        /// <param name="backRect"></param>
        /// <param name="frontRect"></param>
        /// <returns></returns>
        private Vector2 GetHudTextureOffSet(RectTransform backRect, RectTransform frontRect, HudOffsetType hudOffsetType)
        {
            Texture2D backTexture = backRect.GetComponent<Image>().sprite.texture;
            Vector2 rectToTextureScale = new Vector2(backTexture.width / backRect.rect.width, backTexture.height / backRect.rect.height);

            Vector2 offset = GetHudOffSet(backRect, frontRect, hudOffsetType);
            return new Vector2((float)offset.x * rectToTextureScale.x, (float)offset.y * rectToTextureScale.y);
        }
        /// <summary>
        /// 获取Hud相对底图的偏移量
        /// </summary>
        /// <param name="backRect"></param>
        /// <param name="frontRect"></param>
        /// <returns></returns>
        private Vector2 GetHudOffSet(RectTransform backRect, RectTransform frontRect, HudOffsetType hudOffsetType)
        {
            Vector2 offset = Vector2.zero;
            if (backRect == null || frontRect == null)
            {
                return offset;
            }

            Vector3[] backCorners = new Vector3[4];
            backRect.GetLocalCorners(backCorners);
            Vector3 backLocalCornerTopLeft = backRect.localPosition + backCorners[0];
            Vector3 backLocalCornerBottomRight = backRect.localPosition + backCorners[2];

            Vector3[] hudCorners = new Vector3[4];
            frontRect.GetLocalCorners(hudCorners);
            Vector3 hudLocalCornerTopLeft = frontRect.localPosition + hudCorners[0];
            Vector3 hudLocalCornerBottomRight = frontRect.localPosition + hudCorners[2];

            float crossTopLeftX = Math.Max(backLocalCornerTopLeft.x, hudLocalCornerTopLeft.x);
            float crossTopLeftY = Math.Max(backLocalCornerTopLeft.y, hudLocalCornerTopLeft.y);
            float crossBottomRightX = Math.Min(backLocalCornerBottomRight.x, hudLocalCornerBottomRight.x);
            float crossBottomRightY = Math.Min(backLocalCornerBottomRight.y, hudLocalCornerBottomRight.y);

            if (crossTopLeftX <= crossBottomRightX && crossTopLeftY <= crossBottomRightY)
            {
                if(hudOffsetType == HudOffsetType.RightBottom)
                {
                    offset.x = backLocalCornerBottomRight.x - crossBottomRightX;
                    offset.y = crossTopLeftY - backLocalCornerTopLeft.y;
                }
                else
                {
                    offset.x = crossTopLeftX - backLocalCornerTopLeft.x;
                    offset.y = backLocalCornerBottomRight.y - crossBottomRightY;
                }
            }
            else
            {
                Debug.LogWarning("GetOffSet "+ crossTopLeftX + crossBottomRightX + crossTopLeftY + crossBottomRightY);
            }

            return offset;
        }

        /// <summary>
        /// 合并底图和Hud纹理
        /// </summary>
        /// <param name="backName"></param>
        /// <param name="hudName"></param>
        public void BlindHudTexture(string backName, string hudName, HudOffsetType hudOffsetType, ref Texture2D resTexture)
        {
            RectTransform backRect = m_View.GetUINodeCmp<RectTransform>(backName);
            RectTransform frontRect = m_View.GetUINodeCmp<RectTransform>(hudName);
            if (backRect == null || frontRect == null)
            {
                return;
            }

            if(!frontRect.gameObject.activeSelf)
            {
                Debug.LogWarning("BlindHudTexture frontRect does not active self"+hudName);
                return;
            }

            Texture2D backTexture = backRect.GetComponent<Image>().sprite.texture;
            Texture2D hudTexture = frontRect.GetComponent<Image>().sprite.texture;

            Vector2 textureOffset = GetHudTextureOffSet(backRect, frontRect, hudOffsetType);
            BlindHudTextureEx(backTexture, hudTexture, textureOffset, hudOffsetType, ref resTexture);

            return;
        }

        private void BlindHudTextureEx(Texture2D backTexture, Texture2D hudTexture, Vector2 textureOffset, HudOffsetType hudOffset, ref Texture2D resTexture)
        {
            if (backTexture != null && hudTexture != null)
            {
                int offSetX = 0;
                int offSetY = 0;
                if (hudOffset == HudOffsetType.RightBottom)
                {
                    offSetX = (int)Math.Max(backTexture.width - hudTexture.width - textureOffset.x, 0);
                    offSetY = (int)Math.Max(textureOffset.y, 0);
                }
                else
                {
                    offSetX = (int)Math.Max(textureOffset.x, 0);
                    offSetY = (int)Math.Max(backTexture.height - hudTexture.height - textureOffset.y, 0);
                }

                for (int u = 0; u < hudTexture.width; u++)
                {
                    for (int v = 0; v < hudTexture.height; v++)
                    {
                        Color fontColor = hudTexture.GetPixel(u, v);
                        Color backColor = backTexture.GetPixel(u + offSetX, v + offSetY);
                        float alpha = fontColor.a;
                        Color resultCol = Color.black;
                        resultCol.r = fontColor.r * alpha + backColor.r * (1 - alpha);
                        resultCol.g = fontColor.g * alpha + backColor.g * (1 - alpha);
                        resultCol.b = fontColor.b * alpha + backColor.b * (1 - alpha);
                        resultCol.a = 1;

                        resTexture.SetPixel(u + offSetX, v + offSetY, resultCol);
                    }
                }
            }
        }

        private void OnRefreshedPhoto(BaseEventMsg msg)
        {
            isSavingPhoto = false;
            if (msg.Params == null || msg.Params.Length <= 0)
            {
                return;
            }

            string contFlag = Convert.ToString(msg.Params[0]);
            switch (contFlag)
            {
                case "0":
                    GUIManager.Instance.UISceneObject.
                        ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                      "图片保存成功", null, 1.7f,"m_iconImage",false));
                    isSavedPhoto = true;
                    break;
                case "1":
                    GUIManager.Instance.UISceneObject.
                        ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                      "图片保存失败，请开启照片权限", null, 1.7f,"m_iconImage",false));
                    break;
                case "4":
                    RetrySavePhoto();
                    break;
                default:
                    GUIManager.Instance.UISceneObject.
                        ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                      "图片保存失败 " + contFlag, null, 1.7f,"m_iconImage",false));
                    break;
            }
        }

        private void OnWeiboShareSuccess(BaseEventMsg msg)
        {
            ApolloShareResult shareResponseInfo = new Apollo.ApolloShareResult();
            shareResponseInfo.result = ApolloResult.Success;
            OnShareCallBack(shareResponseInfo);
        }
        private void OnWeiboShareFail(BaseEventMsg msg)
        {
            ApolloShareResult shareResponseInfo = new Apollo.ApolloShareResult();
            shareResponseInfo.result = ApolloResult.UserCancel;
            OnShareCallBack(shareResponseInfo);
        }

        private void RefreshPhotoMaps(string savePath)
        {
            AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            if (playerClass != null)
            {
                AndroidJavaObject act = playerClass.GetStatic<AndroidJavaObject>("currentActivity");
                if (act == null)
                {
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.EventRefreshPhoto, 2);
                    return;
                }
                act.Call("RefreshPhoto", savePath);
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.EventRefreshPhoto, 0);
            }
            else
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.EventRefreshPhoto, 3);
            }
        }


        private bool CheckShareTexture()
        {
            if(isShareTextureDowned)
            {
                return true;
            }

            if(isShareTextureDowning)
            {
                GUIManager.Instance.UISceneObject.
                            ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                          "图片正在下载，请稍候再试", null, 1.7f, "m_iconImage",false));
            }
            else
            {
                GUIManager.Instance.UISceneObject.
                            ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                          "图片下载失败，请重新尝试", null, 1.7f,"m_iconImage",false));
            }

            return false;
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="go"></param>
        private void OnSavePhotoShareBtn(GameObject go)
        {
            SavePhotoShareEx();
        }

        private void RetrySavePhoto()
        {
            if (string.IsNullOrEmpty(lastSavePath))
            {
                Debug.LogError("RetrySavePhoto last save path is null");
            }
            else
            {
                Debug.LogError("RetrySavePhoto last save path" + lastSavePath);
                RefreshPhotoMaps(lastSavePath);
            }
        }

        private void SavePhotoShareEx()
        {
            if (!CheckShareTexture())
            {
                return;
            }
            if (isSavedPhoto)
            {
                GUIManager.Instance.UISceneObject.
                   ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                 "图片已保存", null, 1.7f,"m_iconImage",false));
                return;
            }
            if (isSavingPhoto)
            {
                GUIManager.Instance.UISceneObject.
                    ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                  "图片正在保存", null, 1.7f,"m_iconImage",false));
                return;
            }

            isSavingPhoto = true;
            string saveName = "brivetor_";
            try
            {
                string savePath = ResourcesMgr.PersistentDataPath;
                saveName += System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string dirPath = "/SharePhoto";
#if UNITY_EDITOR
                savePath = ResourcesMgr.PersistentDataPath;
#elif UNITY_ANDROID
                savePath = ResourcesMgr.PersistentDataPath + "/../../../../DCIM/Camera" + dirPath;
#endif
                saveName += ".png";
                if (!System.IO.Directory.Exists(savePath))
                {
                    System.IO.Directory.CreateDirectory(savePath);
                }
                savePath = savePath + "/" + saveName;

                if (shareTexture2D != null)
                {
                    byte[] shareTexture2DBytes = shareTexture2D.EncodeToPNG();
                    System.IO.File.WriteAllBytes(savePath, shareTexture2DBytes);

                    lastSavePath = savePath;
                    RefreshPhotoMaps(savePath);
                }
                else
                {
                    Debug.LogError("OnSavePhotoShareBtn==== shareTexture2D is null");

                }

            }
            catch (Exception e)
            {
                Debug.LogError("OnSavePhotoShareBtn===" + e);
                lastSavePath = string.Empty;
                isSavingPhoto = false;
                GUIManager.Instance.UISceneObject.
                    ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                  "图片保存失败", null, 1.7f,"m_iconImage",false));
            }
        }

        private void ShareScene(ApolloShareScene shareScene, SharePlatform sharePlatform)
        {
            bool isInstall = ApolloWrapper.Share.IsPlatformInstalled(ApolloWrapper.Login.CurPlatform);
            if(!isInstall)
            {
                Debug.LogError("[ShareScene] cur platform = "+ApolloWrapper.Login.CurPlatform + ",is not Installed!");
                GUIManager.Instance.UISceneObject.
                    ShowPopupWindow<MessageTipsUIController>(0).SetParas(new MessageTipsInfo(false,
                    Utility.GetTextConfigStringByID(49), null, 1.7f,"m_iconImage",false));
                return;
            }

            if(!CheckShareTexture())
            {
                return;
            }

            if (shareConfig == null)
            {
                Debug.LogError("shareConfig is null!!!");
                return;
            }
            Debug.LogError("ShareScene===" + shareScene + ",sharePlatform=" + sharePlatform + ",isStructShare==" + isStructShare);
            byte[] shareImg = shareIcon != null ? shareIcon.EncodeToPNG() : null;
            byte[] shareImg2 = shareTexture2D != null ? shareTexture2D.EncodeToPNG() : null;
            
            if(sharePlatform == SharePlatform.WeiBo)
            {
                ApolloWrapper.Share.ShareToWeibo(shareScene, m_Title, m_Decs, shareWeiBoUrl, shareImg, shareImg2, OnShareCallBack);
                return;
            }
            if(isStructShare)
            {
                if(shareIcon == null)
                {
                    Debug.LogError("shareIcon is null icon name = " + shareConfig.IconName);
                    return;
                }

                if (sharePlatform == SharePlatform.QQ )
                {
                    ApolloWrapper.Share.ShareToQQWithURL(shareScene, m_Title, m_Decs, shareQQUrl, shareIconUrl, shareImg, OnShareCallBack);
                }
                else if (sharePlatform == SharePlatform.WeiXin)
                {
                    
                    string tittle = m_Title;
                    string descString = m_Decs; 

                    //朋友圈的标题应该是标题+描述
                    if (shareScene == ApolloShareScene.TimeLine)
                    {
                        tittle += "："+descString;
                    }

                    ApolloWrapper.Share.ShareToWeChatWithUrl(shareScene, tittle, descString, shareWXUrl, "MSG_INVITE"
                        ,shareImg,shareImg.Length, OnShareCallBack);
                }
            }
            else
            {
                if (shareTexture2D == null)
                {
                    Debug.LogError("shareTexture2D====" + shareTexture2D);
                    return;
                }

                if (sharePlatform == SharePlatform.QQ)
                {
                    ApolloWrapper.Share.ShareToQQWithPhoto(shareScene, shareImg2, shareImg2.Length, OnShareCallBack);
                }
                else if (sharePlatform == SharePlatform.WeiXin)
                {
                    ApolloWrapper.Share.SendToWeixinWithPhoto(shareScene, "MSG_INVITE", shareImg2, shareImg2.Length, "SendToWeixin_extInfo", "MESSAGE_ACTION_JUMP_H5_1#", OnShareCallBack);
                }
            }
        }

        private void OnShareCallBack(ApolloShareResult shareResponseInfo)
        {
            Debug.LogError("OnShareCallBack====="+ shareResponseInfo.result);
            switch (shareResponseInfo.result)
            {
                case ApolloResult.UserCancel:
                    break;
                case ApolloResult.Success:
                    GameNetHandler.Instance.NetWorkChannel.ReqShareReport(curShareType);
                    Close();
                    break;
                case ApolloResult.InnerError:
                    ApolloWrapper.Login.CheckTokenAndPrompt();
                    break;
            }
        }

        protected override void Close()
        {
            base.Close();
            if(shareTexture2D!= null)
            {
                GameObject.Destroy(shareTexture2D);
                shareTexture2D = null;
            }
            if(!string.IsNullOrEmpty(shareTextureUrl))
            {
                NetworkTextureManager.Instance.RemoveReference(shareTextureUrl);
            }

            Resources.UnloadUnusedAssets();
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.EventCloseShareUI, curShareType);
		}

    }
}
