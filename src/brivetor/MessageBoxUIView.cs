/*
 * A message box popup. SetData stores the message, title, button labels and button layout, then
 * calls OnViewShow to apply them. OnViewShow reads m_ButtonsType to decide which of OK, Cancel and
 * the close button are enabled and visible, and moves the OK button sideways to suit a single or
 * paired layout. Because the layout is kept in m_ButtonsType, calling OnViewShow again reapplies
 * the last requested layout.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class MessageBoxUIView : BasePopupWindow
    {
        public Text TipsText;

        public Text OKBtnText;
        public Text CancelBtnText;

        public Button OKBtn;
        public Button CancelBtn;

        public Button closeBtn;

        /// <summary>
        /// Defaults to OKCancel, so calling OnViewShow before any SetData shows both buttons.
        /// </summary>
        protected MessageBoxButtonsType m_ButtonsType = MessageBoxButtonsType.OKCancel;


        public void SetData(string message, string title = "", MessageBoxButtonsType buttonsType = MessageBoxButtonsType.OKCancel, string okButtonText = null, string cancelButtonText = null,
            TextAnchor alin = TextAnchor.MiddleCenter)
        {
            m_ButtonsType = buttonsType;
            if (labelTitle != null)
            {
                labelTitle.text = title;
            }
            TipsText.text = message;
            TipsText.alignment = alin;
            // Null or empty labels fall back to the default OK and Cancel texts, so a caller that
            // passes nothing resets labels left over from an earlier call.
            string yesButtonText = string.IsNullOrEmpty(okButtonText) ? "确定" : okButtonText;
            string noButtonText = string.IsNullOrEmpty(cancelButtonText) ? "取消" : cancelButtonText;
            // Labels are written only when they differ from the current text.
            if (!string.Equals(yesButtonText, OKBtnText.text))
            {
                OKBtnText.text = yesButtonText;
            }
            if (!string.Equals(noButtonText, CancelBtnText.text))
            {
                CancelBtnText.text = noButtonText;
            }           
            // Must come after m_ButtonsType is set, since OnViewShow reads it to lay out the
            // buttons.
            OnViewShow();
        }

        // 控制按钮的显示
        public override void OnViewShow()
        {
            base.OnViewShow();
            Transform btnTrans = OKBtn.gameObject.transform;
            // pos starts as the current position, so only x is changed. The None case leaves it
            // untouched and writes the same position back.
            Vector3 pos = btnTrans.localPosition;
            switch (m_ButtonsType)
            {
                case MessageBoxButtonsType.OK:
                    {
                        OKBtn.enabled = true;
                        CancelBtn.enabled = false;
                        CancelBtn.gameObject.SetActive(false);
                        OKBtn.gameObject.SetActive(true);
                        btnClose.gameObject.SetActive(false);
                        // Single-button layouts put OK at x 0, while layouts with Cancel put it at
                        // x 132.
                        pos.x = 0;
                    }
                    break;
                case MessageBoxButtonsType.OKClose:
                    {
                        OKBtn.enabled = true;
                        CancelBtn.enabled = false;
                        CancelBtn.gameObject.SetActive(false);
                        OKBtn.gameObject.SetActive(true);
                        btnClose.gameObject.SetActive(true);
                        pos.x = 0;
                    }
                    break;
                case MessageBoxButtonsType.OKCancel:
                    {
                        OKBtn.enabled = true;
                        CancelBtn.enabled = true;
                        CancelBtn.gameObject.SetActive(true);
                        OKBtn.gameObject.SetActive(true);
                        btnClose.gameObject.SetActive(false);
                        pos.x = 132;
                    }
                    break;
                case MessageBoxButtonsType.OKCancelClose:
                    {
                        OKBtn.enabled = true;
                        CancelBtn.enabled = true;
                        CancelBtn.gameObject.SetActive(true);
                        OKBtn.gameObject.SetActive(true);
                        btnClose.gameObject.SetActive(true);
                        pos.x = 132;
                    }
                    break;
                case MessageBoxButtonsType.None:
                    {
                        // None hides and disables OK and Cancel, and hides the close button.
                        // Unrecognised values leave every button as it was.
                        OKBtn.enabled = false;
                        CancelBtn.enabled = false;
                        CancelBtn.gameObject.SetActive(false);
                        OKBtn.gameObject.SetActive(false);
                        btnClose.gameObject.SetActive(false);
                    }
                    break;
                default:
                    break;
            }
            btnTrans.localPosition = pos;
        }
    }
}
