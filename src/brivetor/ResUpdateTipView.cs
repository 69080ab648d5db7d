/*
 * A reusable message box whose ShowContent shows the panel, stores a one-shot result callback,
 * fills the text and the OK label, lays out the buttons for the chosen type and moves input focus
 * to OK. The OK button, the close buttons and Escape all report a result through DoCallBack. OK
 * hides the panel only when ShowContent was given IsExitClose true, while closing always hides it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace brivetor
{
    public class ResUpdateTipView : RemoteCtrlMono
    {
        public delegate void MessageBoxCallbackHandler(MessageBoxResult result);

        public Text TipsText;
        public Text OKBtnText;
        public Button OKBtn;
        public Button closeBtn;
        public GameObject labelTitle;
        public Button btnClose;

        protected MessageBoxButtonsType m_ButtonsType;

        protected bool shouldMsgBeUpdate = false;

        protected bool isModal = true;//是否是模态显示，如果是模态显示则不可点击背后的UI
        protected MessageBoxCallbackHandler callback;

        private bool IsExitClose = true;

        public override GameObject DefaultSelectGameObject
        {
            get { return OKBtn.gameObject; }
        }

        protected override void Awake()
        {
            base.Awake();

            UIUtil.RegisterButtonClick(OKBtn, OnOKButtonClick, SoundTags.NormalButton_Press);
            // btnClose and closeBtn both report Cancel and always hide the panel. OnViewShow
            // toggles only btnClose, so closeBtn keeps whatever state the prefab gives it.
            UIUtil.RegisterButtonClick(btnClose, OnCloseButtonClick, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(closeBtn, OnCloseButtonClick, SoundTags.NormalButton_Press);
        }
        public override void OnEscapeClick()
        {
            OnCloseButtonClick();
        }
        //收到弹框的回调
        public void OnOKButtonClick(GameObject obj = null)
        {
            DoCallBack(MessageBoxResult.OK);
            // With IsExitClose false the panel stays up after OK, but DoCallBack has already
            // cleared the callback, so further OK presses report nothing until ShowContent
            // supplies a new one.
            if (IsExitClose)
                Close();
        }

        private void OnCancelButtonClick(GameObject obj = null)
        {
            DoCallBack(MessageBoxResult.Cancel);
            if (IsExitClose)
                Close();
        }

        //点击关闭，取消回调
        public void OnCloseButtonClick(GameObject obj = null)
        {
            DoCallBack(MessageBoxResult.Cancel);
            // Unlike OK, this ignores IsExitClose, so Escape and both close buttons always dismiss
            // the box.
            Close();
        }

        private void Close()
        {
            this.gameObject.SetActive(false);
        }

        /// <summary>
        /// Clearing before the call stops a second click or Escape from firing the same handler
        /// twice. A handler that calls ShowContent again keeps its new callback.
        /// </summary>
        private void DoCallBack(MessageBoxResult result)
        {
            if (callback != null)
            {
                MessageBoxCallbackHandler handler = callback;
                callback = null;
                handler(result);
            }
        }

        /*
         * message  参数内容
         * callback 回调
         * isTitle 是否显示标题
         * buttonsType 显示按钮的类型
         回调参数：通过回传获取点击了那个按钮
        */
        public void ShowContent(string message, MessageBoxCallbackHandler callback, bool isTitle = false, MessageBoxButtonsType buttonsType = MessageBoxButtonsType.OKCancel, bool isModal = true, bool isAboveAll = false, string okButtonText = null, string cancelButtonText = null, bool inShouldMessageBeUpdated = false, bool IsExitClose = true)
        {
            this.gameObject.SetActive(true);

            // Overwrites any callback still pending from an earlier ShowContent; that earlier
            // caller never receives a result.
            this.callback = callback;

            this.m_ButtonsType = buttonsType;
            this.isModal = isModal;
            this.IsExitClose = IsExitClose;
            if (labelTitle != null)
            {
                labelTitle.SetActive(isTitle);
            }

            TipsText.text = message;

            string okString = string.IsNullOrEmpty(okButtonText) ? "确定" : okButtonText;
            string cancelString = string.IsNullOrEmpty(cancelButtonText) ? "取消" : cancelButtonText;

            if (!string.Equals(okString, OKBtnText.text))
            {
                OKBtnText.text = okString;
            }

            this.shouldMsgBeUpdate = inShouldMessageBeUpdated;

            // Must run after m_ButtonsType is assigned above, because the layout switch reads it.
            OnViewShow();

            // Clearing first makes the next call a real selection change even when OK was already
            // selected, so OK gets its select event again on every show.
            EventSystem.current.SetSelectedGameObject(null);
            EventSystem.current.SetSelectedGameObject(DefaultSelectGameObject);
        }

        void OnViewShow()
        {
            Transform OKBtnTransform = OKBtn.gameObject.transform;
            // A copy of localPosition, written back after the switch.
            Vector3 position = OKBtnTransform.localPosition;
            // Only x is changed; y and z keep their current values. For example, OK centres the
            // button at x 0, and OKCancel moves it to x 132 beside the close button. None hides
            // both buttons and leaves x as it was.
            switch (m_ButtonsType)
            {
                case MessageBoxButtonsType.OK:  //OK按钮
                    OKBtn.enabled = true;
                    btnClose.enabled = false;

                    btnClose.gameObject.SetActive(false);
                    OKBtn.gameObject.SetActive(true);
                    position.x = 0.0f;
                    break;
                case MessageBoxButtonsType.OKCancel:    //OK和Cancel按钮同时显示
                    OKBtn.enabled = true;
                    btnClose.enabled = true;

                    btnClose.gameObject.SetActive(true);
                    OKBtn.gameObject.SetActive(true);
                    position.x = 132;
                    break;
                case MessageBoxButtonsType.None:
                    OKBtn.enabled = false;
                    btnClose.enabled = false;

                    btnClose.gameObject.SetActive(false);
                    OKBtn.gameObject.SetActive(false);
                    break;
            }
            OKBtnTransform.localPosition = position;
        }

        bool IsWindowCloseable()
        {
            // A modal box counts as not closeable, so this returns true only when ShowContent was
            // given isModal false.
            return !this.isModal;
        }
    }
}
