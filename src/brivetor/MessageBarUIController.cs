/*
 * Shows a transient message bar whose view comes from the MessageBarUIView asset. Show sets the
 * text and grows the background from zero to full scale over 0.15 s. After a 1.2 s delay it
 * shrinks the background back over 0.15 s and closes the window when that shrink completes, about
 * 1.35 s after Show.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class MessageBarUIController : BasePopupWindowController
    {
        protected MessageBarUIView uiview;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.MessageBarUIView;
        }

        public override void Init()
        {
            base.Init();

            uiview = UINode as MessageBarUIView;
        }
        public void Show(string message)
        {
            uiview.Content = message;

            uiview.bg.transform.localScale = Vector3.zero;
            LeanTween.scale(uiview.bg,Vector3.one,0.15f);
            LeanTween.scale(uiview.bg, Vector3.zero, 0.15f).setDelay(1.2f).setOnComplete(delegate() { CloseSelf(); });
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
        }

        /// <summary>
        /// A mask click does nothing here, so the bar stays up until the shrink tween in Show
        /// closes it.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj)
        {
        }
        public override bool AddBGWhenOpen()
        {
            return false;
        }
    }
}
