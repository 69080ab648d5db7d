/*
 * Shows a popup for one gifted goods bundle at a time and queues any bundles that arrive while one
 * is on screen. SetParas displays an info when nothing is current and enqueues it otherwise; the
 * OK button clears the current info, then feeds the next queued one back through SetParas, closing
 * only when the queue is empty.
 */
using System.Collections.Generic;
using UnityEngine;
using Deploy;

namespace brivetor
{
    /// <summary>
    /// 礼包赠送提示界面
    /// </summary>
    public class ShopSendItemBoxUIController : BasePopupWindowController
    {
        private Queue<DirectBuyGoodsInfo> boxQueue = new Queue<DirectBuyGoodsInfo>();
        private DirectBuyGoodsInfo curInfo = null;

        public ShopSendItemBoxUIController()
        { }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ShopSendItemBoxUIView;
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ButtonOk"), OnCloseButtonClick, SoundTags.NormalButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
        }

        /// <summary>
        /// Mask clicks do nothing, so only the OK button can advance or close.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj = null)
        {
            //不响应点击
        }

        protected override void OnCloseButtonClick(GameObject obj = null)
        {
            // Must be cleared first, or the dequeued info would be re-queued instead of shown.
            curInfo = null;
            if (boxQueue.Count > 0)
            {
                SetParas(boxQueue.Dequeue());
            }
            else
            {
                base.OnCloseButtonClick(obj);
            }
        }

        public override void SetParas(object paras)
        {
            base.SetParas(paras);

            if (paras != null)
            {
                DirectBuyGoodsInfo resultInfo = (DirectBuyGoodsInfo)paras;
                if (curInfo == null)
                {
                    curInfo = resultInfo;
                    // Subtype 3 shows the egg image, 2 the flower image, and any other value hides
                    // both.
                    Utility.CustomSetActive(m_View.GetUINode("m_imgegg"), resultInfo.GoodsSubType == 3);
                    Utility.CustomSetActive(m_View.GetUINode("m_imgflover"), resultInfo.GoodsSubType == 2);
                    // Shows bought plus gift counts, e.g. 5 and 2 give "X 7".
                    m_View.GetUINodeText("m_textCount").text = string.Format("X {0}", resultInfo.GoodsCount + resultInfo.GoodsGiftCount);
                }
                else
                {
                    boxQueue.Enqueue(resultInfo);
                }
            }
        }

    }
}
