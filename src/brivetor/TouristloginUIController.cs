/*
 * Drives a two-button popup: OK sends a guest-login UI event through the event manager and then
 * closes the popup, while cancel only closes it.
 */
using UnityEngine;

namespace brivetor
{
    public class TouristloginUIController : BasePopupWindowController
    {
        public TouristloginUIController()
        {

        }

        public override void Init()
        {
            base.Init();
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.TouristloginUIView;
        }

        /// <summary>
        /// Both buttons are bound here and unbound in UnRegisterDelegates. The base SetActive calls
        /// these two methods on each real show and hide, so listeners exist only while the popup is
        /// active.
        /// </summary>
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();

            UIUtil.RegisterButtonClick( m_View.GetUINodeBtn("m_okButton", false), OnOKEvent,
               SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick( m_View.GetUINodeBtn("m_cancelButton", false), OnCancelEvent,
               SoundTags.CloseButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_okButton", false));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_cancelButton", false));
        }

        /// <summary>
        /// Left empty, so this popup does nothing when its background mask is clicked.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject go)
        {

        }

        void OnOKEvent(GameObject go)
        {
            // The event goes out before Close, so listeners handle the guest login while this
            // popup is still open.
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.GuestComeinLogin);
            Close();
        }

        void OnCancelEvent(GameObject go)
        {
            Close();
        }
    }
}
