/*
 * Shows a tip popup that hides itself two seconds after each show, without adding a background. It
 * registers no button handlers, and clicks on the mask are ignored, so the timer is the only thing
 * in this class that closes it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class CenterTipsUIController : BasePopupWindowController
    {
        public CenterTipsUIController() { }

        public override void Init()
        {
            base.Init();
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.CenterTips;
        }

        public override void OnShow()
        {
            base.OnShow();
            LeanTween.delayedCall(2, delegate()
            {
                HidePopupWindow(this);
            });
        }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        protected override void RegisterDelegates()
        {           
        }

        protected override void UnRegisterDelegates()
        {          
        }

        protected override void OnBtnMaskClick(UnityEngine.GameObject go)
        {
           
        }
    }
}
