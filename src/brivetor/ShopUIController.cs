/*
 * A shop popup that lists the goods of one article type, shows the player's egg and flower counts,
 * sends purchase orders, and reports purchase results. SetParas stores the article type and
 * requests shop info from the server; the shop-info response event then rebuilds the list from
 * ShopDataStore using that stored type. The counters are filled in OnShow and then kept current
 * through PlayerDataStore notifications. The static OnBuyResult turns a buy-result notification
 * into tips, sounds and resend boxes, and needs no open shop window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Deploy;

namespace brivetor {
    public class ShopUIController : BasePopupWindowController, DataStoreSubscriber {
        /// <summary>
        /// Article type set by SetParas; it filters the goods in OnResGetShopInfo and
        /// OnGoodsListSelect, so the server response must arrive after SetParas has run.
        /// </summary>
        PkgRes.ArticleType curType;

        public override EAssetID GetViewAssetId() {
            return EAssetID.ShopUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer {
            get { return ReciveRemoteCommandLayer.Middle; }
        }

        /// <summary>
        /// Subscribes to the shop-info response, the key press and release events and
        /// PlayerDataStore changes; UnRegisterDelegates removes each one, so no handler keeps
        /// running on a closed window.
        /// </summary>
        protected override void RegisterDelegates() {
            base.RegisterDelegates();
            RegisterEventHandler((uint)GameEvents.UIEvent.UI_SHOP_EVENT_RESP_GETSHOPINFO, OnResGetShopInfo);
            RegisterEventHandler((uint)GameEvents.UIEvent.UI_PRESS_KEY_DOWN, OnStartPress);
            RegisterEventHandler((uint)GameEvents.UIEvent.UI_PRESS_KEY_UP, OnEndPress);

            PlayerDataStore playerData = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            playerData.RegisterSubscriber(this);
        }

        /// <summary>
        /// Params[0] is the list element index; releasing the key hides that element's "Press"
        /// child, and an index with no element is ignored.
        /// </summary>
        void OnEndPress(BaseEventMsg msg) {
            CUIListScript mListScript = m_View.GetUINodeCmp<CUIListScript>("m_eggShopList");
            CUIListElementScript elementScript = mListScript.GetElemenet((int)msg.Params[0]);
            if (elementScript != null) Utility.CustomSetActive(elementScript.transform.Find("Press").gameObject, false);
        }

        void OnStartPress(BaseEventMsg msg) {
            CUIListScript mListScript = m_View.GetUINodeCmp<CUIListScript>("m_eggShopList");
            CUIListElementScript elementScript = mListScript.GetElemenet((int)msg.Params[0]);
            if (elementScript != null) Utility.CustomSetActive(elementScript.transform.Find("Press").gameObject, true);
        }

        /// <summary>
        /// Mirrors RegisterDelegates one for one; any new subscription added there needs a matching
        /// removal here.
        /// </summary>
        protected override void UnRegisterDelegates() {
            base.UnRegisterDelegates();
            UnRegisterEventHandler((uint)GameEvents.UIEvent.UI_SHOP_EVENT_RESP_GETSHOPINFO, OnResGetShopInfo);
            UnRegisterEventHandler((uint)GameEvents.UIEvent.UI_PRESS_KEY_DOWN, OnStartPress);
            UnRegisterEventHandler((uint)GameEvents.UIEvent.UI_PRESS_KEY_UP, OnEndPress);

            PlayerDataStore playerData = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            playerData.UnRegisterSubscriber(this);
        }

        /// <summary>
        /// A null argument leaves curType unchanged and sends no request; any non-null value is
        /// unboxed as an ArticleType, so another type throws InvalidCastException.
        /// </summary>
        public override void SetParas(object paras) {
            base.SetParas(paras);
            if (paras != null) {
                curType = (PkgRes.ArticleType)paras;
                GameNetHandler.Instance.NetWorkChannel.GetShopInfoReq();

            }
        }

        /// <summary>
        /// Reads the counters once at show time; NotifyDataStoreUpdated handles later changes.
        /// </summary>
        public override void OnShow() {
            base.OnShow();

            PlayerDataStore playerData = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            m_View.GetUINodeText("m_textflowerNum").text = playerData.PlayerFlower.ToString();
            m_View.GetUINodeText("m_texteggNum").text = playerData.PlayerEgg.ToString();
        }

        /// <summary>
        /// Resizes the list to the goods count for curType and fills each element in order. Element
        /// 0 gets the remote-control selection, so an empty goods list leaves nothing selected.
        /// </summary>
        void OnResGetShopInfo(BaseEventMsg msg) {
            ShopDataStore shopDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>();
            List<DirectBuyGoodsInfo> goodsInfos = shopDataStore.GetGoodsByType(curType);

            CUIListScript mListScript = m_View.GetUINodeCmp<CUIListScript>("m_eggShopList");
            mListScript.SetElementAmount(goodsInfos.Count);
            for (int i = 0; i < goodsInfos.Count; i++) {
                DirectBuyGoodsInfo infoData = goodsInfos[i];
                CUIListElementScript item = mListScript.GetElemenet(i);
                if (i == 0) RemoteControlManager.Instance.SelectButton(item.gameObject.GetComponent<Selectable>());
                RefreshShopItem(infoData, item);
            }
        }

        /// <summary>
        /// Fills one list element from one goods entry. Price is stored in hundredths and shown as
        /// a whole number, for example 600 becomes 6.
        /// </summary>
        void RefreshShopItem(DirectBuyGoodsInfo data, CUIListElementScript item) {
            DirectBuyGoodsInfo directBuyGoodsInfo = data;
            Utility.FindDeepChild(item.transform, "m_eggName").GetComponent<Text>().text = directBuyGoodsInfo.Name;
            Utility.FindDeepChild(item.transform, "m_imgGoods").GetComponent<Image>().sprite = SpriteExtensions.GetSpriteByTypeAndName("Shop", GetSpriteImgName(directBuyGoodsInfo));
            Utility.FindDeepChild(item.transform, "m_eggPrize").GetComponent<Text>().text = string.Format("￥{0}", directBuyGoodsInfo.Price / 100);
            // The gift block shows only when GoodsGiftCount is not zero; its label text is still
            // written either way.
            Utility.CustomSetActive(Utility.FindDeepChild(item.transform, "m_freeGoods").gameObject, directBuyGoodsInfo.GoodsGiftCount != 0);
            Utility.FindDeepChild(item.transform, "m_freeGoodsLabel").GetComponent<Text>().text = string.Format("赠 {0} {1}", directBuyGoodsInfo.GoodsGiftCount, GetGoodTypeName((PkgRes.ArticleType)directBuyGoodsInfo.GoodsGiftSubType));
            ButtonSelectScale mButtonSelectScale = item.GetComponent<ButtonSelectScale>();
            if (mButtonSelectScale != null) mButtonSelectScale.SetDefaultPos();
            // onClick is assigned, not added, so a reused element keeps only the handler for its
            // latest goods entry.
            UGUIEventListener.Get(item.gameObject).onClick = delegate (GameObject go) {
                SoundMgr.Instance.PlayEffect(SoundTags.PaymentButton_Press);
                GameNetHandler.Instance.NetWorkChannel.DirectBuyOrderReq(directBuyGoodsInfo.ConfId);
            };
        }

        /// <summary>
        /// Maps Egg, Flower and Charpter to display names; any other type gives an empty string.
        /// </summary>
        public static string GetGoodTypeName(PkgRes.ArticleType configGoodsGiftSubType) {
            string result = string.Empty;
            if (configGoodsGiftSubType == PkgRes.ArticleType.Egg) {
                result = "鸡蛋";
            } else if (configGoodsGiftSubType == PkgRes.ArticleType.Flower) {
                result = "鲜花";
            } else if (configGoodsGiftSubType == PkgRes.ArticleType.Charpter) {
                result = "章节";
            }
            return result;
        }

        /// <summary>
        /// Builds the sprite name from the subtype and the whole price, for example an Egg at 1200
        /// gives the suffix 12. Subtypes other than Egg and Flower all use one fixed sprite.
        /// </summary>
        string GetSpriteImgName(DirectBuyGoodsInfo data) {
            if (data.GoodsSubType == (uint)PkgRes.ArticleType.Egg) {
                return string.Format("shangcheng_goumai_jidan_{0}", (data.Price / 100));
            } else if (data.GoodsSubType == (uint)PkgRes.ArticleType.Flower) {
                return string.Format("shangcheng_goumai_xianhua_{0}", (data.Price / 100));
            } else {
                return "shangcheng_goumai_xianhua_198";
            }
        }

        /// <summary>
        /// Maps the list index in Params[0] to the goods for curType and sends a purchase order for
        /// that entry's ConfId.
        /// </summary>
        void OnGoodsListSelect(BaseEventMsg msg) {
            ShopDataStore shopDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>();
            List<DirectBuyGoodsInfo> goodsInfos = shopDataStore.GetGoodsByType(curType);
            DirectBuyGoodsInfo data = goodsInfos[(int)msg.Params[0]];
            SoundMgr.Instance.PlayEffect(SoundTags.PaymentButton_Press);
            GameNetHandler.Instance.NetWorkChannel.DirectBuyOrderReq(data.ConfId);
        }

        /// <summary>
        /// For each result whose ShopId is found in ShopDataStore, NOTFROMMAIL results show an
        /// immediate tip and sound chosen by goods subtype. Other results go through ReSendItem,
        /// and any text it returns is queued as a delayed tip.
        /// </summary>
        public static void OnBuyResult(NtfDirectBuyResultInfo res) {
            if (res != null) {
                if (res.ResultList.Count > 0) {
                    List<string> delayTips = new List<string>();
                    foreach (DirectBuyResult result in res.ResultList) {
                        DirectBuyGoodsInfo shopConfig = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>().GetGoodsById(result.ShopId);
                        if (shopConfig != null) {
                            if (result.MailShip == (uint)DirectBuyResult.Types.ENtfDirectBuyOrderMailShip.NOTFROMMAIL) {
                                // The Gift branch shows its tip, sends the flower event and
                                // rebuilds the font itself, then returns from the method.
                                if (shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Gift) {
                                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(StackPanels.None).SetParas(new MessageTipsInfo(false, "购买成功"));
                                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)GameEvents.UIEvent.UI_MAINSCENE_EVENT_SEND_FLOWER);
                                    SoundMgr.Instance.PlayEffect(SoundTags.UI_Flower_Get);
                                    DynamicFontTextureRebuildTracker.m_Instance.RebuildFont();
                                    return;
                                } else if (shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Egg || shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Flower) {//ITEM
                                    // The tip shows base count plus gift count, for example 10
                                    // bought with 2 gifted shows "+12".
                                    int amount = (int)shopConfig.GoodsCount + (int)shopConfig.GoodsGiftCount;
                                    string icon = shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Egg ? "m_iconEggImage" : "m_iconFloverImage";
                                    MessageTipsInfo data = new MessageTipsInfo(true, string.Format("+{0}", amount), "购买成功", 0.5f, icon);
                                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(StackPanels.None).SetParas(data);
                                    SoundMgr.Instance.PlayEffect(shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Egg ? SoundTags.UI_Egg_Get : SoundTags.UI_Flower_Get);
                                } else if (shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Charpter || shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.NewHand || shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Vip) {
                                    GUIManager.Instance.UISceneObject.ShowCommonRequestMsgAlert(1);
                                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(StackPanels.None).SetParas(new MessageTipsInfo(false, "购买成功"));
                                    SoundMgr.Instance.PlayEffect(SoundTags.UI_Flower_Get);
                                }
                                // Runs after every non-Gift NOTFROMMAIL result, including subtypes
                                // that match no branch.
                                DynamicFontTextureRebuildTracker.m_Instance.RebuildFont();
                            } else {
                                string temp = ReSendItem(shopConfig);
                                if (!string.IsNullOrEmpty(temp)) delayTips.Add(temp);
                            }
                        }
                    }
                    // Queued tips are spaced 2 seconds apart, so three tips appear at 0, 2 and 4
                    // seconds. Each closure captures its own local copy in tips.
                    for (int i = 0; i < delayTips.Count; i++) {
                        string tips = delayTips[i];
                        LeanTween.delayedCall(2f * i, () => {
                            GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(StackPanels.None).SetParas(new MessageTipsInfo(false, tips));
                        });
                    }

                }
            }
        }

        /// <summary>
        /// Egg and Flower goods open a resend box after 0.1 seconds and return an empty string, so
        /// no tip is queued for them. Any other subtype returns a tip text that includes the goods
        /// name.
        /// </summary>
        static string ReSendItem(DirectBuyGoodsInfo shopConfig) {
            if (shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Egg || shopConfig.GoodsSubType == (uint)PkgRes.ArticleType.Flower) {
                LeanTween.delayedCall(0.1f, () => {
                    GUIManager.Instance.UISceneObject.ShowPopupWindow<ShopSendItemBoxUIController>(StackPanels.None).SetParas(shopConfig);
                });
                return string.Empty;
            } else {
                return string.Format("购买失败补发，{0}", shopConfig.Name);
            }
        }

        /// <summary>
        /// Only the "MyEgg" and "MyFlower" tags update a counter; the two checks are separate, and
        /// every other tag is ignored.
        /// </summary>
        public void NotifyDataStoreUpdated(DataStore SourceDataStore, string PropertyTag, int ArrayIndex) {
            if (PropertyTag.Equals("MyEgg")) {
                m_View.GetUINodeText("m_texteggNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerEgg.ToString();
            } if (PropertyTag.Equals("MyFlower")) {
                m_View.GetUINodeText("m_textflowerNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerFlower.ToString();
            }
        }
    }
}
