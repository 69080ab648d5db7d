/*
 * Confirmation popup for speeding up a chapter unlock. SetData stores the chapter id and shows one
 * of four panel layouts for the free-guide state, coin balance and cost; it reads m_View, so the
 * view must exist before it is called. m_OKBtn1, m_OKBtn2 and m_FreeBtn send UnlockChapterReq with
 * the stored id and close the popup. The close and cancel buttons and m_OKBtn3 only close it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class UnlockChpaterUIController : BasePopupWindowController
    {
        /// <summary>
        /// Written only by SetData and read only by OnOKBtnClicked.
        /// </summary>
        private string chapterID = string.Empty;

        public UnlockChpaterUIController()
        {}

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.UnlockChapterUIView;
        }

        public override void Init()
        {
            base.Init();
            isPlayZoomInByClose = false;
        }

        /// <summary>
        /// Left empty, so a click on the mask does not close this popup.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj = null)
        {

        }

        /// <summary>
        /// m_OKBtn3 goes to the close handler even though it plays the payment sound; the other two
        /// OK buttons and m_FreeBtn go to the unlock request.
        /// </summary>
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick( m_View.GetUINode("m_CloseButton",false), OnCloseBtnClicked,
                SoundTags.CloseButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_CancelBtn1", false), OnCloseBtnClicked,
                SoundTags.CloseButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_CancelBtn2", false), OnCloseBtnClicked,
                SoundTags.CloseButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_OKBtn3", false), OnCloseBtnClicked,
                SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_OKBtn1", false), OnOKBtnClicked,
                SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_OKBtn2", false), OnOKBtnClicked,
                SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_FreeBtn", false), OnOKBtnClicked,
                SoundTags.PaymentButton_Press);
        }

        /// <summary>
        /// Must remove listeners from the same seven nodes bound in RegisterDelegates, or listeners
        /// stay after the popup is hidden.
        /// </summary>
        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_CloseButton", false));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_CancelBtn1", false));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_CancelBtn2", false));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_OKBtn3", false));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_OKBtn1", false));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_OKBtn2", false));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_FreeBtn", false));

        }

        /// <summary>
        /// Cases are checked in this order: guide value zero, then haveCoin zero, then allCost
        /// equal to realCost, then everything else. Example: guide value nonzero, haveCoin 50,
        /// allCost 100, realCost 60 reaches the last case. That case shows m_CoinNotEnough, puts
        /// 100 in m_Content2, and puts 60 and unlockTime in m_TimeText.
        /// </summary>
        public void SetData(string id, uint allCost, uint realCost, long haveCoin, string unlockTime)
        {
            chapterID = id;

            //首先判断新手阶段开启的期间加速解锁免费
            var newGuideDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();

            ulong freeUnlockChapter = newGuideDataStore.GetNewGuideValue(Deploy.Novice_Type.NoviceChapterSpeedUp);

            //新手阶段加速解锁免费
            if (freeUnlockChapter == 0)
            {
                this.m_View.GetUINode("m_CoinEnough", false).SetActive(true);
                this.m_View.GetUINode("m_CoinNotEnough", false).SetActive(false);
                this.m_View.GetUINode("m_NoCoin", false).SetActive(false);
                this.m_View.GetUINode("m_OKBtn1", false).SetActive(false);
                this.m_View.GetUINode("m_FreeBtn", false).SetActive(true);
                this.m_View.GetUINodeText("m_NameText", false).text = "加速解锁";
                this.m_View.GetUINodeText("m_Content", false).text = "" + realCost + "加速解锁，是否继续?";
                this.m_View.GetUINodeText("m_OKText1", false).text = "" + realCost + "加速";
            }
            else if (haveCoin == 0)
            {
                //金币为0
                this.m_View.GetUINode("m_CoinEnough", false).SetActive(false);
                this.m_View.GetUINode("m_CoinNotEnough", false).SetActive(false);
                this.m_View.GetUINode("m_NoCoin", false).SetActive(true);

                this.m_View.GetUINodeText("m_NameText", false).text = "金币不足";
                this.m_View.GetUINodeText("m_Content3", false).text = "" + allCost + "  加速解锁。";
            }
            else if (allCost == realCost)
            {
                this.m_View.GetUINode("m_CoinEnough", false).SetActive(true);
                this.m_View.GetUINode("m_CoinNotEnough", false).SetActive(false);
                this.m_View.GetUINode("m_NoCoin", false).SetActive(false);
                this.m_View.GetUINode("m_OKBtn1", false).SetActive(true);
                this.m_View.GetUINode("m_FreeBtn", false).SetActive(false);

                this.m_View.GetUINodeText("m_NameText", false).text = "加速解锁";
                this.m_View.GetUINodeText("m_Content", false).text = "" + realCost + "加速解锁，是否继续?";
                this.m_View.GetUINodeText("m_OKText1", false).text = "" + realCost + "加速";
            }
            else
            {
                this.m_View.GetUINode("m_CoinEnough", false).SetActive(false);
                this.m_View.GetUINode("m_CoinNotEnough", false).SetActive(true);
                this.m_View.GetUINode("m_NoCoin", false).SetActive(false);

                this.m_View.GetUINodeText("m_NameText", false).text = "金币不足";
                this.m_View.GetUINodeText("m_Content2", false).text = "" + allCost + "  加速解锁。";
                this.m_View.GetUINodeText("m_TimeText", false).text = "" + realCost + " , 可加速 " + unlockTime + " ,  是否继续?";
                this.m_View.GetUINodeText("m_OKText2", false).text = "" + realCost + "加速";
            }
        }

        private void OnCloseBtnClicked(GameObject obj)
        {
            CloseSelf();
        }

        private void OnBGBtnClicked(GameObject obj)
        {
            CloseSelf();
        }

        private void OnOKBtnClicked(GameObject obj)
        {
            // The request goes out and the popup closes right away, without waiting for a reply.
            GameNetHandler.Instance.NetWorkChannel.UnlockChapterReq(chapterID);
            CloseSelf();
        }
    }
}
