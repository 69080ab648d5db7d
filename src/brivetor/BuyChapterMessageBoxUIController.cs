using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class BuyChapterMessageBoxUIController : BasePopupWindowController
    {
        public static TvChapterBuySource s_TvChapterBuySource = TvChapterBuySource.None;
        private StoryLineDataStore sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
        PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
        ShopDataStore shopDs = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>();
        ChapterDataStore cds = ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>();
        ShareDataStore shareDs = ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>();

        //数据传递
        string m_ChapterID = string.Empty;
        int m_intChapterID = -1;

        //状态变量
        bool m_isAllChapterBuyed;
        bool m_isOpenFromMainUi;

        BuyChapterTabType m_buyChapterTabType;
        BuyChapterButtonStyle m_buyChapterButtonStyle;
        BuyChapterSetTag m_firstBuyChapterSetTag;
        BuyChapterSetTag m_secondBuyChapterSetTag;
        Deploy.DirectBuyGoodsInfo m_firstBuyConf;
        Deploy.DirectBuyGoodsInfo m_secondBuyConf;

        bool m_isUIinited = false;

        CUIListScript m_cdkCUIListScript;

        private static string s_ContentFormatTotalChapter = "剩余{0}个章节需花费<color=#9F9373FF>{1}元</color>【原价{2}元】";
        private static string s_ContentFormatTotalChapterBuyed = "章节已全部购买";

        #region Function

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_buyCdkBtn1"), OnBuyCdkeyClicked, SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_buyCdkDiscountBtn"), OnBuyCdkeyClicked, SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_exchangeBtn"), OnExchangeCdkClicked, SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_tvCdk"), OnTvCdk, SoundTags.NormalButton_Press);

            UIUtil.RegisterButtonClick(m_View.btnClose, OnCloseButtonClick, SoundTags.UI_back);

            m_View.GetUINodeCmp<Toggle>("m_buyTitle").onValueChanged.AddListener(OnClickBuyTab);
            m_View.GetUINodeCmp<Toggle>("m_giveTitle").onValueChanged.AddListener(OnClickGiveTab);
            m_View.GetUINodeCmp<Toggle>("m_exchangeTitle").onValueChanged.AddListener(OnClickExchangeTab);

            RegisterEventHandler(GameEvent.Recv_GetChapterOfPlayer, OnChapterOfPlayerRes);
            RegisterEventHandler((uint)EGameUIEvent.CDKEYREFRESH, RefreshCdkList);
            RegisterEventHandler((uint)UIEventEnum.OnBuyCdk, OnBuyCdk);
            RegisterEventHandler((uint)EUIEvent.PayOverSuccess, OnPayDirectBuySuccess);
            RegisterEventHandler((uint)GameEvents.UIEvent.UI_SHOP_EVENT_RESP_GETSHOPINFO, OnResGetShopInfo);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();

            UIUtil.RemoveButtonListener(m_View.GetUINode("m_buyCdkBtn1"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_exchangeBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_tvCdk"));

            m_View.GetUINodeCmp<Toggle>("m_buyTitle").onValueChanged.RemoveListener(OnClickBuyTab);
            m_View.GetUINodeCmp<Toggle>("m_giveTitle").onValueChanged.RemoveListener(OnClickGiveTab);
            m_View.GetUINodeCmp<Toggle>("m_exchangeTitle").onValueChanged.RemoveListener(OnClickExchangeTab);

            UnRegisterEventHandler(GameEvent.Recv_GetChapterOfPlayer, OnChapterOfPlayerRes);
            UnRegisterEventHandler((uint)EGameUIEvent.CDKEYREFRESH, RefreshCdkList);
            UnRegisterEventHandler((uint)UIEventEnum.OnBuyCdk, OnBuyCdk);
            UnRegisterEventHandler((uint)GameEvents.UIEvent.UI_SHOP_EVENT_RESP_GETSHOPINFO, OnResGetShopInfo);
            UnRegisterEventHandler((uint)EUIEvent.PayOverSuccess, OnPayDirectBuySuccess);
        }

        public int GetYuanPrice(int price)
        {
            return price / 100;
        }

        void UpdateBuyContent()
        {
            int firstSetCount = ChapterDataStore.FirstChapterSetEnd - ChapterDataStore.FirstChapterSetStart + 1;
            int secondSetCount = ChapterDataStore.SecondChapterSetEnd - ChapterDataStore.SecondChapterSetStart + 1;
            int totalCount = ChapterDataStore.SecondChapterSetEnd - ChapterDataStore.FirstChapterSetStart + 1;
            int secondAfterFirstCount = ChapterDataStore.SecondChapterSetEnd - ChapterDataStore.SecondChapterSetStart + 1;

            Deploy.DirectBuyGoodsInfo confFirst = GetConfByChapterID(ChapterDataStore.FirstChapterSetStart, firstSetCount);
            Deploy.DirectBuyGoodsInfo confSecond = GetConfByChapterID(ChapterDataStore.SecondChapterSetStart, secondSetCount);
            Deploy.DirectBuyGoodsInfo confTotal = GetConfByChapterID(ChapterDataStore.FirstChapterSetStart, totalCount, 1);
            Deploy.DirectBuyGoodsInfo confSecondAfterFirst = GetConfByChapterID(ChapterDataStore.SecondChapterSetStart, secondAfterFirstCount, 1);
            if (confFirst == null || confSecond == null || confTotal == null || confSecondAfterFirst == null)
            {
                return;
            }

            string firstPriceContent = GetYuanPrice(confFirst.Price) + "元 ";
            string secondPriceContent = GetYuanPrice(confSecond.Price) + "元 ";
            string totalPriceContent = string.Format("{0}元 ", GetYuanPrice(confTotal.Price));
            string secondAfterFirstPriceContent = string.Format("{0}元 ", GetYuanPrice(confSecondAfterFirst.Price));

            string firstDiscountPriceContent = (confFirst.DiscountPrice != 0) ? string.Format("限时优惠{0}元", GetYuanPrice(confFirst.DiscountPrice)) : string.Empty;
            string secondDiscountPriceContenct = (confSecond.DiscountPrice != 0) ? string.Format("限时优惠{0}元", GetYuanPrice(confSecond.DiscountPrice)) : string.Empty;
            string totalDiscountPriceContent = (confTotal.DiscountPrice != 0) ? string.Format("限时优惠{0}元", GetYuanPrice(confTotal.DiscountPrice)) : string.Empty;
            string secondAfterFirstDiscountPriceContent = (confSecondAfterFirst.DiscountPrice != 0) ? string.Format("剩余章节限时优惠{0}元", GetYuanPrice(confSecondAfterFirst.DiscountPrice)) : string.Empty;

            BuyItemInfo firstItemInfo = new BuyItemInfo(ChapterDataStore.FirstChapterSetStart, ChapterDataStore.FirstChapterSetEnd, firstPriceContent, firstDiscountPriceContent, confFirst, false, (confFirst.DiscountPrice != 0));
            BuyItemInfo secondItemInfo = new BuyItemInfo(ChapterDataStore.SecondChapterSetStart, ChapterDataStore.SecondChapterSetEnd, secondPriceContent, secondDiscountPriceContenct, confSecond, false, (confSecond.DiscountPrice != 0));
            BuyItemInfo totalItemInfo = new BuyItemInfo(ChapterDataStore.FirstChapterSetStart, ChapterDataStore.SecondChapterSetEnd, totalPriceContent, totalDiscountPriceContent, confTotal, true, (confTotal.DiscountPrice != 0));
            BuyItemInfo secondAfterFirstItemInfo = new BuyItemInfo(ChapterDataStore.SecondChapterSetStart, ChapterDataStore.SecondChapterSetEnd, secondAfterFirstPriceContent, secondAfterFirstDiscountPriceContent, confSecondAfterFirst, true, (confSecondAfterFirst.DiscountPrice != 0));

            BuyItemControl totalBuyItemControl = m_View.GetUINodeCmp<BuyItemControl>("m_BuyItemTotal");
            BuyItemControl firstBuyItemControl = m_View.GetUINodeCmp<BuyItemControl>("m_BuyItemFirst");
            BuyItemControl secondBuyItemControl = m_View.GetUINodeCmp<BuyItemControl>("m_BuyItemSecond");

            if (!m_isFirstChpaterBuy && !m_isSecondChpaterBuy)
            {
                firstBuyItemControl.SetParas(firstItemInfo);
                firstBuyItemControl.SetBuyItemState(BuyItemState.CanBuy);

                secondBuyItemControl.SetParas(secondItemInfo);
                secondBuyItemControl.SetBuyItemState(BuyItemState.CanBuy);

                totalBuyItemControl.SetParas(totalItemInfo);
                totalBuyItemControl.SetBuyItemState(BuyItemState.CanBuy);

            }
            if (m_isFirstChpaterBuy && !m_isSecondChpaterBuy)
            {
                firstBuyItemControl.SetParas(firstItemInfo);
                firstBuyItemControl.SetBuyItemState(BuyItemState.Buyed);

                secondBuyItemControl.SetParas(secondItemInfo);
                secondBuyItemControl.SetBuyItemState(BuyItemState.CanBuy);

                totalBuyItemControl.SetParas(secondAfterFirstItemInfo);
                totalBuyItemControl.SetBuyItemState(BuyItemState.CanBuy);

                SetCurSelector(m_View.GetUINodeBtn("m_BuyChapterSetTotal"));
            }
            if (!m_isFirstChpaterBuy && m_isSecondChpaterBuy)
            {
                firstBuyItemControl.SetParas(firstItemInfo);
                firstBuyItemControl.SetBuyItemState(BuyItemState.CanBuy);

                secondBuyItemControl.SetParas(secondItemInfo);
                secondBuyItemControl.SetBuyItemState(BuyItemState.Buyed);

                Utility.CustomSetActive(m_View.GetUINode("m_BuyItemTotal"), false);
            }
            if (m_isFirstChpaterBuy && m_isSecondChpaterBuy)
            {
                Utility.CustomSetActive(m_View.GetUINode("m_BuyContentBg"), false);
                Utility.CustomSetActive(m_View.GetUINode("m_BuyChapterDesc"), false);

                Utility.CustomSetActive(m_View.GetUINode("m_BuyItemTotal"), false);
                Utility.CustomSetActive(m_View.GetUINode("m_BuyItemFirst"), false);
                Utility.CustomSetActive(m_View.GetUINode("m_BuyItemSecond"), false);
            }

            if (m_isFirstChpaterBuy && m_isSecondChpaterBuy)
            {
                UpdateBg(BuyChapterBgToggleType.Buyed);
            }
            else
            {
                UpdateBg(BuyChapterBgToggleType.Buy);
            }


        }

        int GetOriginalPrice()
        {
            int firstSetCount = ChapterDataStore.FirstChapterSetEnd - ChapterDataStore.FirstChapterSetStart + 1;
            int secondSetCount = ChapterDataStore.SecondChapterSetEnd - ChapterDataStore.SecondChapterSetStart + 1;
            Deploy.DirectBuyGoodsInfo confFirst = GetConfByChapterID(ChapterDataStore.FirstChapterSetStart, firstSetCount);
            Deploy.DirectBuyGoodsInfo confSecond = GetConfByChapterID(ChapterDataStore.SecondChapterSetStart, secondSetCount);
            if (confFirst != null && confSecond != null)
            {
                return confFirst.Price + confSecond.Price;
            }
            return 0;
        }

        void UpdateGiveContent()
        {
            if (shopDs.isInitedData)
            {
                m_View.GetUINodeText("m_buyCdkBtnText").text = string.Format("购买邀请码 {0}元", shopDs.GetGoodsByType(PkgRes.ArticleType.GiftCharpter)[0].Price / 100);
                m_View.GetUINodeText("m_buyCdkDiscountBtnText").text = string.Format("购买邀请码 {0}元", shopDs.GetGoodsByType(PkgRes.ArticleType.GiftCharpter)[0].Price / 100);
                m_View.GetUINodeText("m_discountText").text = string.Format("原价{0}元", GetOriginalPrice() / 100);
            }
            else
            {
                m_View.GetUINodeText("m_buyCdkBtnText").text = string.Format("购买邀请码");
                m_View.GetUINodeText("m_buyCdkDiscountBtnText").text = string.Format("购买邀请码");
            }
        }

        void OnPayDirectBuySuccess(BaseEventMsg msg)
        {
            if (m_buyChapterTabType == BuyChapterTabType.BuyChapter)
            {
                GameNetHandler.Instance.NetWorkChannel.ChapterOfPlayerReq();
            }
        }

        void OnTvCdk(GameObject go)
        {
            if (m_isFirstChpaterBuy && m_isSecondChpaterBuy)
            {
                GUIManager.Instance.UISceneObject.ShowMessageBox("全部章节已购买", null, string.Empty, MessageBoxButtonsType.OK);
                return;
            }
            s_TvChapterBuySource = TvChapterBuySource.TvCdk;
            int firstChpater = ChapterDataStore.FirstChapterSetStart;
            if (m_isFirstChpaterBuy)
            {
                firstChpater = ChapterDataStore.SecondChapterSetStart;
            }
            int secondChapter = ChapterDataStore.SecondChapterSetEnd;
            int chapterCount = secondChapter - firstChpater + 1;
            Deploy.DirectBuyGoodsInfo conf = GetConfByChapterID(firstChpater, chapterCount, 1);
            if (conf != null)
            {
                GameNetHandler.Instance.NetWorkChannel.DirectBuyOrderReq(conf.ConfId);
            }

        }
        #endregion

        #region PublicMethod

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.BuyChapterMessageBoxUIView;

        }
        public override void Init()
        {
            base.Init();
            if (!shopDs.isInitedData)
            {
                GameNetHandler.Instance.NetWorkChannel.GetShopInfoReq();
            }
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Top;
            }
        }

        #endregion

        protected override string CurSelectButtonName
        {
            get
            {
                return "m_BuyChapterSetTotal";
            }
        }

        #region Property

        bool m_isFirstChpaterBuy
        {
            get
            {
                return cds.IsChapterSetBuyed(true);
            }
        }

        bool m_isSecondChpaterBuy
        {
            get
            {
                return cds.IsChapterSetBuyed(false);
            }
        }
        #endregion

        #region Event Handler


        public void PlayTabClickSound(SoundTags soundTag)
        {
            if (m_isUIinited)
            {
                SoundMgr.Instance.PlayEffect(soundTag);
            }
        }
        public void OnClickBuyTab(bool isSelect)
        {
            if (isSelect == false)
            {
                return;
            }

            PlayTabClickSound(SoundTags.NormalButton_Press);
            m_buyChapterTabType = BuyChapterTabType.BuyChapter;

            UpdateBuyContent();
        }

        public void OnClickGiveTab(bool isSelect)
        {
            if (isSelect == false)
            {
                return;
            }

            PlayTabClickSound(SoundTags.NormalButton_Press);
            m_buyChapterTabType = BuyChapterTabType.GiveChapter;

            UpdateBg(BuyChapterBgToggleType.Give);
            RefreshCdkList(null);
            UpdateGiveContent();

            if (pds.CheckCdkExpire())
            {
                pds.SetCdkExpireTime();
                GameNetHandler.Instance.NetWorkChannel.GetCdKeyReq();
            }
        }

        public void OnClickExchangeTab(bool isSelect)
        {
            if (isSelect == false)
            {
                return;
            }

            PlayTabClickSound(SoundTags.NormalButton_Press);

            m_buyChapterTabType = BuyChapterTabType.ExchangeChapter;
            UpdateBg(BuyChapterBgToggleType.Exchange);
        }

        public override void OnShow()
        {
            string platformContent = "安卓系统";
            # if UNITY_EDITOR || UNITY_IPHONE
                    platformContent = "苹果系统";
            #endif
            string giveDesc = m_View.GetUINodeText("m_giveDesc").text;
            string excDesc = m_View.GetUINodeText("m_exchangeDesc").text;

            m_View.GetUINodeText("m_giveDesc").text = giveDesc.Replace("{platform}", platformContent);
            m_View.GetUINodeText("m_exchangeDesc").text = excDesc.Replace("{platform}", platformContent);
        }

        public void SetData(string chapterID, BuyChapterButtonStyle buyChapterButtonStyle = BuyChapterButtonStyle.FirstStyle, bool formMainUi = false)
        {
            m_ChapterID = chapterID;
            m_intChapterID = sds.GetTree().GetChapterID(chapterID);
            m_isOpenFromMainUi = formMainUi;
            m_buyChapterButtonStyle = buyChapterButtonStyle;

            OnClickBuyTab(true);
            m_isUIinited = true;
        }

        void UpdateTitleTab()
        {
            if (m_isFirstChpaterBuy && m_isSecondChpaterBuy && m_View.GetUINode("m_giveTitle").activeSelf)
            {
                m_View.GetUINode("m_buyTitle").transform.SetAsLastSibling();
                m_View.GetUINodeCmp<Toggle>("m_giveTitle").isOn = true;
            }
            else
            {
                m_View.GetUINodeCmp<Toggle>("m_buyTitle").isOn = true;
            }
        }

        void UpdateBg(BuyChapterBgToggleType buyChapterBgToggle)
        {
            m_View.GetUINodeCmp<RawImageToggle>("m_bg").SetRawImageToggle((int)buyChapterBgToggle);
        }

        protected override void OnCloseButtonClick(UnityEngine.GameObject obj)
        {
            base.OnCloseButtonClick(null);

            if (m_isOpenFromMainUi)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, EMessageID.Chapter_Menu_Button_Clicked);

            }
        }

        protected override void OnBtnMaskClick(UnityEngine.GameObject obj = null)
        {
            //do nothing
        }


        public void OnBuyCdkeyClicked(GameObject go)
        {
            int conf = GetGiftChapterConfId();
            if (conf < 0)
            {
                GUIManager.Instance.UISceneObject.ShowMessageBox("未找到商品对应配置信息 " + conf, null, "Error", MessageBoxButtonsType.OKClose);
            }
            else
            {
                GameNetHandler.Instance.NetWorkChannel.DirectBuyOrderReq(conf);
            }
        }
        public void OnExchangeCdkClicked(GameObject go)
        {
            string cdKey = m_View.GetUINodeCmp<InputField>("m_CdkInput").text.Trim();
            if (string.IsNullOrEmpty(cdKey))
            {
                GUIManager.Instance.UISceneObject.ShowMessageBox("请输入cdk ", null, "提示", MessageBoxButtonsType.OKClose);
                return;
            }

            if (cds.ChapterPurchasedIDs.Count >= sds.GetTree().GetChapterIDList().Count)
            {

                GUIManager.Instance.UISceneObject.ShowMessageBox("你已获得全部章节，无需使用邀请码", null, "提示", MessageBoxButtonsType.OKClose);
                return;
            }
            if (cds.HasBuyChapter())
            {
 
                GUIManager.Instance.UISceneObject.ShowMessageBox("你已购买过章节，是否继续解锁全部章节？", OnClickMessageOk, "提示", MessageBoxButtonsType.OKCancelClose, 0, null, null, TextAnchor.MiddleCenter, false, false, cdKey);
            }
            else
            {
                GameNetHandler.Instance.NetWorkChannel.ExchangeCdkReq(cdKey);
            }

        }

        void OnClickMessageOk(MessageBoxResult result, int usercontext, System.Object callbackobj)
        {       
            if (result == MessageBoxResult.OK)
            {
                string cdKey = (string)callbackobj;
                GameNetHandler.Instance.NetWorkChannel.ExchangeCdkReq(cdKey);
            }
        }


        public void OnResGetShopInfo(BaseEventMsg msg)
        {
            if (m_isUIinited && m_buyChapterTabType == BuyChapterTabType.BuyChapter)
            {
                UpdateBuyContent();
            }
        }

        public void OnChapterOfPlayerRes(BaseEventMsg msg)
        {
            switch (m_buyChapterTabType)
            {
                case BuyChapterTabType.BuyChapter:
                    {
                        UpdateBuyContent();
                    }
                    break;
                case BuyChapterTabType.ExchangeChapter:
                case BuyChapterTabType.GiveChapter:
                default:
                    break;
            }
        }

        public void OnBuyCdk(BaseEventMsg msg)
        {
            // do nothing

        }
        #endregion

        #region LogicalMethod

        string GetChapterLablePrefix(string chapterID)
        {
            string label = GetChapterLable(chapterID);
            return label.Split('·')[0];
        }

        string GetChapterLable(string chapterID)
        {
            StoryChapterInfo chapterInfo = sds.GetTree().GetChapterInfo(chapterID);
            string chapterLabel = chapterInfo.ChapterLabel;
            return chapterLabel;
        }

        string GetChapterLable(int chapterID)
        {
            StoryChapterInfo chapterInfo = sds.GetTree().GetChapterInfo(chapterID);
            string chapterLabel = chapterInfo.ChapterLabel;
            return chapterLabel;
        }


        void BuyChpaterCommon(int chapterID, int count = 1)
        {
            int conf = GetConfIdByChapterID(chapterID, count);
            if (conf < 0)
            {
                GUIManager.Instance.UISceneObject.ShowMessageBox("未找到商品对应配置信息 " + conf, null, "Error", MessageBoxButtonsType.OKClose);
            }
            else
            {
                GameNetHandler.Instance.NetWorkChannel.DirectBuyOrderReq(conf);
            }
        }

        int GetConfIdByChapterCount(int count)
        {
            if (!shopDs.isInitedData)
            {
                Debug.LogError("GetConfIdByChapterCount shopDs has not inited");
                return -2;
            }
            List<Deploy.DirectBuyGoodsInfo> list = shopDs.GetGoodsByType(PkgRes.ArticleType.Charpter);
            foreach (var item in list)
            {
                if (item.GoodsCount == count)
                {
                    return item.ConfId;
                }
            }
            Debug.LogError("GetConfIdByChapterCount cant find confID count:" + count);
            return -1;
        }

        int GetConfIdByChapterID(int chapterID, int count = 1)
        {
            if (!shopDs.isInitedData)
            {
                Debug.LogError("GetConfIdByChapterCount shopDs has not inited");
                return -2;
            }
            Deploy.DirectBuyGoodsInfo info = GetConfByChapterID(chapterID, count);
            if (info != null)
            {
                return info.ConfId;
            }
            return -1;
        }

        Deploy.DirectBuyGoodsInfo GetConfByChapterID(int chapterID, int count = 1, int isAllChapter = 0)
        {
            List<Deploy.DirectBuyGoodsInfo> list = shopDs.GetGoodsByType(PkgRes.ArticleType.Charpter);
            foreach (var item in list)
            {
                if (item.IsAllChapter != isAllChapter)
                {
                    continue;
                }
                if (item.GoodsExid <= 0)
                {
                    continue;
                }
                if (item.GoodsExid == chapterID + 1 && item.GoodsCount == count)
                {
                    return item;
                }
            }
            return null;
        }

        int GetGiftChapterConfId()
        {
            if (!shopDs.isInitedData)
            {
                Debug.LogError("GetGiftChapterConfId shopDs has not inited");
                return -2;
            }
            List<Deploy.DirectBuyGoodsInfo> list = shopDs.GetGoodsByType(PkgRes.ArticleType.GiftCharpter);
            if (list.Count > 0)
            {
                return list[0].ConfId;
            }
            return -1;
        }

        /// <summary>
        /// 如果是打折商品返回打折商品原价  如果不打折 返回原价
        /// </summary>
        /// <param name="chapterCount"></param>
        /// <returns></returns>
        public int GetChapterDisCountPrice(int chapterCount)
        {
            if (!shopDs.isInitedData)
            {
                Debug.LogError("GetConfIdByChapterCount shopDs has not inited");
                return -2;
            }
            List<Deploy.DirectBuyGoodsInfo> list = shopDs.GetGoodsByType(PkgRes.ArticleType.Charpter);
            foreach (var item in list)
            {
                if (item.GoodsCount == chapterCount)
                {
                    return item.Price;
                }
            }
            return -1;
        }

        /// <summary>
        /// 如果是打折商品返回打折商品原价  如果不打折 返回原价
        /// </summary>
        /// <param name="chapterCount"></param>
        /// <returns></returns>
        public int GetChapterNoDisCountPrice(int chapterCount)
        {
            return GetChapterDisCountPrice(chapterCount);
        }

        public float GetOneChpaterCost()
        {
            return GetChapterDisCountPrice(1);
        }

        public int GetLastChapterCount()
        {
            List<string> chaptIds = sds.GetTree().GetChapterIDList();
            int count = 0;
            List<int> giftChapterIdList = new List<int>();
            foreach (var item in chaptIds)
            {
                int cid = sds.GetTree().GetChapterID(item);
                if (cds.ChapterPurchasedIDs.Contains(cid))
                {
                    continue;
                }
                if (giftChapterIdList.Contains(cid))
                {
                    continue;
                }
                if (cds.CharpterGiftDics.ContainsKey(cid))
                {
                    foreach (var chp in cds.CharpterGiftDics[cid])
                    {
                        giftChapterIdList.Add(chp);
                    }

                }
                count++;
            }
            return count;
        }

        #endregion

        #region CDK相关

        public void RefreshCdkList(BaseEventMsg msg)
        {
            List<Deploy.DlcCdKey> cdkeys = pds.GetCdkeyList();
            if (m_cdkCUIListScript == null)
            {
                m_cdkCUIListScript = m_View.GetUINodeCmp<CUIListScript>("m_cdkList");
            }
            bool isNeedScrollView = cdkeys.Count >= 3;
            int cdkeysCount = cdkeys.Count >= 3 ? cdkeys.Count : 3;
            m_cdkCUIListScript.SetElementAmount(cdkeysCount);
            for (int i = 0; i < cdkeysCount; i++)
            {
                GameObject go = m_cdkCUIListScript.GetElemenet(i).gameObject;
                CdkUIItem item = go.GetComponent<CdkUIItem>();
                if (i < cdkeys.Count)
                {
                    item.SetCdkInfo(cdkeys[i]);
                }
                else
                {
                    item.ClearContent();
                }
            }
            m_cdkCUIListScript.m_scrollRect.vertical = isNeedScrollView;
        }
        #endregion


    }
}
