/*
 * Shows a relive popup at game end. SetParas checks the player's coin info and a new-guide relive
 * flag. When the flag is zero, it hides the OK button and shows a free button instead. Either
 * button sends ReliveReq and closes the popup.
 */
using UnityEngine;
using UnityEngine.UI;
using Deploy;

namespace brivetor
{
    public class GameEndHelpMessageBoxUIController : BasePopupWindowController
    {
        public GameEndHelpMessageBoxUIController() : base()
        {
        }

        protected override string CurSelectButtonName
        {
            get { return "m_btnHelpOK"; }
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer { get { return ReciveRemoteCommandLayer.Top; } }
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.GameEndHelpMessageBoxUIView;
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnHelpOK"), OnHelpOKClick, SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnFree"), OnBtnFreeClick, SoundTags.PaymentButton_Press);
        }

        /// <summary>
        /// If curCoinInfo is null it logs and returns early, leaving both buttons as the view asset
        /// set them.
        /// </summary>
        public override void SetParas(object paras)
        {
            base.SetParas(paras);
            CurrencyCfgBaseVarInfo coinInfo = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().curCoinInfo;
            if (coinInfo == null)
            {
                Debug.LogError("curCoinInfo==== is null!!");
                return;
            }

            var goldCoin = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin;

            NewGuideDataStore gideDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();

            // A zero NoviceReliveFlag swaps the OK button for the free button; any other value
            // keeps OK visible and makes it interactable.
            ulong Value = gideDataStore.GetNewGuideValue(Novice_Type.NoviceReliveFlag);

            if (Value == 0)
            {
                m_View.GetUINode("m_btnHelpOK").SetActive(false);
                m_View.GetUINode("m_btnFree").SetActive(true);
            }
            else
            {
                m_View.GetUINodeBtn("m_btnHelpOK").interactable = true;
            }
        }

        /// <summary>
        /// The popup closes whether ReliveReq returns true or false.
        /// </summary>
        private void OnHelpOKClick(GameObject go)
        {
            if (GameNetHandler.Instance.NetWorkChannel.ReliveReq())
            {

            }

            CloseSelf();
        }

        private void OnBtnFreeClick(GameObject go)
        {
            GameNetHandler.Instance.NetWorkChannel.ReliveReq();
            CloseSelf();
        }
    }
}
