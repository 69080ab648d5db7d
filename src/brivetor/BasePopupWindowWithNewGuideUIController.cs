/*
 * Popup base that can own one new-guide text-tips popup and closes it whenever this window closes,
 * through either Close or CloseSelf.
 */
using UnityEngine.UI;

namespace brivetor
{
    public abstract class BasePopupWindowWithNewGuideUIController : BasePopupWindowController
    {
        protected NewGuideTextTipsUIController _newGuideTextTipsUIController;

        protected BasePopupWindowWithNewGuideUIController()
        {
        }

        protected virtual void ShowNewGuideTextTips(NewGuideTextTipsType tipsType, UnityEngine.Transform parent, int context = 0)
        {
            // The returned controller replaces the stored reference, and the tips are only shown
            // if a controller came back.
            _newGuideTextTipsUIController = this.ShowPopupWindow<NewGuideTextTipsUIController>(context);
            if (_newGuideTextTipsUIController != null)
            {
                _newGuideTextTipsUIController.ShowTextTips(tipsType, parent);
            }
        }

        protected override void CloseSelf()
        {
            CloseNewGuideWindow();
            Close();
        }

        protected override void Close()
        {
            CloseNewGuideWindow();
            base.Close();
        }

        protected void CloseNewGuideWindow()
        {
            // The field is cleared after closing, so a later call, as CloseSelf followed by Close
            // makes, does nothing.
            if (_newGuideTextTipsUIController != null)
            {
                _newGuideTextTipsUIController.CloseWindow();
                _newGuideTextTipsUIController = null;
            }
        }
    }
}
