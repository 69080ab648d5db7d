/*
 * Drives one purchasable chapter-set row. SetParas fills in the chapter count, description and
 * price from a BuyItemInfo. SetBuyItemState picks the description text and which parts of the row
 * are shown. The buy button, registered for the component's whole lifetime, checks that the
 * previous set is owned and that goods config exists, then sends a direct-buy order.
 */
using UnityEngine;
using UnityEngine.UI;
using brivetor;
using Google.Protobuf.Collections;

namespace brivetor
{

    public class BuyItemControl : MonoBehaviour
    {
        public GameObject CharpterSetCountGo;
        public Text CharpterSetCountText;
        
        public GameObject CharpterSetBuyBtn;
        
        public Text CharpterSetDesc;
        
        public Text CharpterSetPrice;

        public Text CharpterSetPriceDesc;

        public GameObject CharpterSetBuyed;
        
        public GameObject UnderlineGo;

        public GameObject LineGo;

        /// <summary>
        /// This field, not BuyItemInfo.GoodsInfo, is what the buy click reads. SetParas overwrites
        /// it with the info's goods.
        /// </summary>
        public Deploy.DirectBuyGoodsInfo GoodsInfo;

        private BuyItemInfo BuyItemInfo;

        private BuyItemState BuyItemState;

        private static string s_buyChpaterSetDescFormat = "解锁{0}-{1}章";
        private static string s_buyChpaterSetDescFormat2 = "解锁{0}-{1}章";

        private static string s_buyChpaterSetDescFormat3 = "解锁完整版";
        private static string s_buyChpaterSetDescFormat4 = "解锁完整版";

        private static string s_BuyChapterSetContentFormat = "包含{0}个章节";

        /// <summary>
        /// The click listener is added in Awake and removed in OnDestroy, so it stays in place
        /// while the object is disabled.
        /// </summary>
        void Awake()
        {      
            RegisterDelegates();
        }
        private void OnDestroy()
        {
            UnRegisterDelegates();
        }
        public void RegisterDelegates()
        {        
            UIUtil.RegisterButtonClick(CharpterSetBuyBtn, OnChapterSetBuyClick, SoundTags.NormalButton_Press, 0f, SoundTags.None);
        }
        public void UnRegisterDelegates()
        {
            UIUtil.RemoveButtonListener(CharpterSetBuyBtn);
        }

        public void SetParas(BuyItemInfo buyItemInfo)
        {
            // Counts both ends of the range inclusively; ChapterStart 3 and ChapterEnd 7 give 5
            // chapters.
            CharpterSetCountText.text = string.Format(s_BuyChapterSetContentFormat, buyItemInfo.ChapterEnd - buyItemInfo.ChapterStart + 1);
            // Runs with the state and info from before this call, since BuyItemInfo is assigned
            // only below. SetBuyItemState must follow, because it reads the new info and rewrites
            // this text.
            CharpterSetDesc.text = GetChapterSetDesc(BuyItemState);
            CharpterSetPrice.text = buyItemInfo.CharpterSetPriceStr;
            if (CharpterSetPriceDesc != null)
            {
                CharpterSetPriceDesc.text = buyItemInfo.CharpterSetPriceDesc;
            }
            GoodsInfo = buyItemInfo.GoodsInfo;
            BuyItemInfo = buyItemInfo;
        }

        public string GetChapterSetDesc(BuyItemState buyItemState)
        {
            string content = string.Empty;

            #region 章节状态
            // Both Buyed and CanBuy show the whole-version text when UnLockOnce is set, and
            // otherwise format the chapter range. Hide and any other state return an empty string.
            switch (buyItemState)
            {
                case BuyItemState.Buyed:
                    if (BuyItemInfo.UnLockOnce)
                    {
                        content = s_buyChpaterSetDescFormat4;
                    }
                    else
                    {
                        content = string.Format(s_buyChpaterSetDescFormat, GetChapterIndexDesc(BuyItemInfo.ChapterStart), GetChapterIndexDesc(BuyItemInfo.ChapterEnd));
                    }
                    break;
                case BuyItemState.CanBuy:
                    if (BuyItemInfo.UnLockOnce)
                    {
                        content = s_buyChpaterSetDescFormat3;
                    }
                    else
                    {
                        content = string.Format(s_buyChpaterSetDescFormat2, GetChapterIndexDesc(BuyItemInfo.ChapterStart), GetChapterIndexDesc(BuyItemInfo.ChapterEnd));
                    }
                    break;
                case BuyItemState.Hide:
                    break;
            }
            #endregion

            return content;
        }

        public string GetChapterIndexDesc(int chapterIndex)
        {
            // The chapter equal to SecondChapterSetEnd is shown as the fixed one-character label
            // instead of its number. Any other index is printed as is.
            return chapterIndex == ChapterDataStore.SecondChapterSetEnd ? "终" : chapterIndex.ToString();
        }

        public void SetBuyItemState(BuyItemState buyItemState)
        {
            BuyItemState = buyItemState;
            CharpterSetDesc.text = GetChapterSetDesc(BuyItemState);
            if (UnderlineGo != null)
            {
                // The underline follows ShowUnderLine in every state, including Hide.
                UnderlineGo.CustomSetActive(BuyItemInfo.ShowUnderLine);
            }
            
            #region 购买item显示状态
            switch (buyItemState)
            {
                case BuyItemState.Buyed:
                    CharpterSetBuyed.CustomSetActive(true);
                    CharpterSetDesc.gameObject.CustomSetActive(true);
                    // The price and per-chapter price labels appear only when their strings are
                    // not empty. CharpterSetPriceDesc is optional and is skipped when unassigned.
                    CharpterSetPrice.gameObject.CustomSetActive(!string.IsNullOrEmpty(BuyItemInfo.CharpterSetPriceStr));
                    if (CharpterSetPriceDesc != null)
                    {
                        CharpterSetPriceDesc.gameObject.CustomSetActive(!string.IsNullOrEmpty(BuyItemInfo.CharpterSetPriceDesc));
                    }
                    

                    // Once bought, the row hides the count and the buy button but keeps the bought
                    // marker and the description.
                    CharpterSetCountGo.CustomSetActive(false);
                    CharpterSetBuyBtn.CustomSetActive(false);
                    break;
                case BuyItemState.CanBuy:
                    CharpterSetBuyed.CustomSetActive(false);
                    CharpterSetDesc.gameObject.CustomSetActive(true);       
                    CharpterSetPrice.gameObject.CustomSetActive(!string.IsNullOrEmpty(BuyItemInfo.CharpterSetPriceStr));
                    if (CharpterSetPriceDesc != null)
                    {
                        CharpterSetPriceDesc.gameObject.CustomSetActive(!string.IsNullOrEmpty(BuyItemInfo.CharpterSetPriceDesc));
                    }                

                    // Only CanBuy shows the count and the buy button.
                    CharpterSetCountGo.CustomSetActive(true);
                    CharpterSetBuyBtn.CustomSetActive(true);
                    break;
                case BuyItemState.Hide:
                    CharpterSetBuyed.CustomSetActive(false);
                    CharpterSetDesc.gameObject.CustomSetActive(false);
                    CharpterSetPrice.gameObject.CustomSetActive(false);
                    if (CharpterSetPriceDesc != null)
                    {
                        CharpterSetPriceDesc.gameObject.CustomSetActive(false);
                    }                

                    CharpterSetCountGo.CustomSetActive(false);
                    CharpterSetBuyBtn.CustomSetActive(false);
                    break;
            }

            #endregion
        }

        public void OnChapterSetBuyClick(GameObject go)
        {
            if (BuyItemInfo == null)
            {
                Debug.LogError("OnChapterSetBuyClick BuyItemInfo is null!");
                return;
            }

            ChapterDataStore chapterDataStore =
                            ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>();
            // Buying needs the chapter just before the set to be purchased already; a set starting
            // at 6 needs ID 5 in ChapterPurchasedIDs.
            if (!chapterDataStore.ChapterPurchasedIDs.Contains(BuyItemInfo.ChapterStart - 1))
            {            
                GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(ETextConfigID.BuyCurSetFirst), null, "提示", MessageBoxButtonsType.OK);
                return;
            }

            if (GoodsInfo == null)
            {
                Debug.LogError("OnChapterSetBuyClick goodsInfo is null");
                GUIManager.Instance.UISceneObject.ShowMessageBox("未找到商品对应配置信息", null, "Error", MessageBoxButtonsType.OKClose);
                return;
            }


            // Each purchase started from this row resets the static buy source to Normal before
            // the order request is sent with the goods' ConfId.
            BuyChapterMessageBoxUIController.s_TvChapterBuySource = TvChapterBuySource.Normal;
            GameNetHandler.Instance.NetWorkChannel.DirectBuyOrderReq(GoodsInfo.ConfId);

        }
    }

    /// <summary>
    /// Plain data for one chapter-set row. The range is inclusive on both ends.
    /// </summary>
    public class BuyItemInfo
    {
        public int ChapterStart;
        public int ChapterEnd;
        //这组章节只可以购买一次，购买后全部解锁
        public bool UnLockOnce;
        //价格显示
        public string CharpterSetPriceStr;
        //单个章节价格显示
        public string CharpterSetPriceDesc;
        //商品详细信息
        public Deploy.DirectBuyGoodsInfo GoodsInfo;
        //显示时是否添加下划线
        public bool ShowUnderLine;
        /// <summary>
        /// Only the range and price string are required. With the defaults, there is no goods info,
        /// so a buy click shows the missing-config error box.
        /// </summary>
        public BuyItemInfo(int chapterStart, int chapterEnd,string charpterSetPriceStr, string priceDescStr = "", Deploy.DirectBuyGoodsInfo goodsInfo = null, bool isUnLockOnce = false, bool showUnderLine = false)
        {
            ChapterStart = chapterStart;
            ChapterEnd = chapterEnd;
            CharpterSetPriceStr = charpterSetPriceStr;
            CharpterSetPriceDesc = priceDescStr;
            GoodsInfo = goodsInfo;
            UnLockOnce = isUnLockOnce;
            ShowUnderLine = showUnderLine;
        }

    }
}
