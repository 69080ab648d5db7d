/*
 * Drives a modal message box with a title, a message and a set of OK, Cancel and Close buttons.
 * SetParas or SetData(MessageBoxData) stores the data and copies its mask-close flag. The text
 * overload of SetData then fills the labels, falling back to built-in defaults, and OnViewShow
 * shows and places the buttons. OK, Cancel, Close and the remote Back key all run DoCallBack,
 * which invokes the stored callback at most once with OK or Cancel before the window closes. The
 * view must exist before SetData runs; otherwise it logs an error and leaves the labels untouched.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace brivetor
{
    public class MessageBoxUIController : BasePopupWindowController
    {

        /// <summary>
        /// Receives the button result together with the userContext and callBackObj taken unchanged
        /// from the MessageBoxData.
        /// </summary>
        public delegate void MessageBoxCallbackHandler(MessageBoxResult result, int userContext, object callBackObj);


        private MessageBoxData mData;

        /// <summary>
        /// Set to true by SetData and just before either button handler runs the callback.
        /// </summary>
        public bool CallBackIsExeIng;

        public MessageBoxData MsgData
        {
            get
            {
                return mData;
            }
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.MessageBoxUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Top;
            }
        }

        protected override string CurSelectButtonName
        {
            get
            {
                return "m_ButtonOk";
            }
        }

        /// <summary>
        /// A remote Back key counts as a Cancel click and fires the Cancel callback; every other
        /// remote event goes to the base handling.
        /// </summary>
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                OnCancelButtonClick(null);
            }
            else
            {
                base.RemoteCommand(controlData);
            }
        }

        /// <summary>
        /// True while no data has been set; after that it reports the data's own isCanBeReplace
        /// flag.
        /// </summary>
        public bool IsCanBeReplace
        {
            get
            {
                if (mData != null)
                {
                    return mData.isCanBeReplace;
                }

                return true;

            }
        }
        protected MessageBoxButtonsType m_ButtonsType;

        public override void Init()
        {
            base.Init();
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ButtonOk"), OnOKButtonClick, SoundTags.NormalButton_Press, 0);
            UIUtil.RegisterClickVoice(m_View.GetUINodeBtn("m_ButtonOk"), SoundTags.NormalButton_Press);
            // The Close button shares the Cancel handler, so dismissing with it reports
            // MessageBoxResult.Cancel. Cancel and Close play CloseButton_Press as their click
            // voice, while OK plays NormalButton_Press.
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ButtonCancel"), OnCancelButtonClick, SoundTags.NormalButton_Press, 0);
            UIUtil.RegisterClickVoice(m_View.GetUINodeBtn("m_ButtonCancel"), SoundTags.CloseButton_Press);

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ButtonClose"), OnCancelButtonClick, SoundTags.NormalButton_Press, 0);
            UIUtil.RegisterClickVoice(m_View.GetUINodeBtn("m_ButtonClose"), SoundTags.CloseButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonOk"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonCancel"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonClose"));
        }

        /// <summary>
        /// The mask closes the box only when the current data had isClickMaskClose set, which
        /// SetData copies into m_isClickMaskClose.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj)
        {
            if (m_isClickMaskClose)
            {
                base.OnBtnMaskClick(null);
            }
        }

        /// <summary>
        /// Cancel reports its result first and then leaves through the base close-button path, not
        /// through the Close override below.
        /// </summary>
        protected override void OnCancelButtonClick(GameObject obj)
        {
            CallBackIsExeIng = true;
            DoCallBack(MessageBoxResult.Cancel);
            base.OnCloseButtonClick(null);
        }

        protected override void OnOKButtonClick(GameObject obj)
        {
            CallBackIsExeIng = true;
            DoCallBack(MessageBoxResult.OK);
            Close();
        }

        /// <summary>
        /// Clears the callback after invoking it, so a second click or Back press cannot fire it
        /// again. With no data or no callback it does nothing. If the callback throws, the field
        /// stays set and the caller's close step is skipped.
        /// </summary>
        private void DoCallBack(MessageBoxResult result)
        {
            if (mData != null && mData.callback != null)
            {

                mData.callback(result, mData.userContext, mData.callBackObj);

                mData.callback = null;

            }
            else
            {

            }

        }

        public override bool IfShutdownWhenClose()
        {
            return true;
        }

        protected override void Close()
        {
            HidePopupWindow(this);
        }

        public override bool AddBGWhenOpen()
        {
            return true;
        }

        /// <summary>
        /// Ignores null and any object that is not MessageBoxData.
        /// </summary>
        public override void SetParas(object paras)
        {
            if (paras != null)
            {
                MessageBoxData pp = paras as MessageBoxData;
                if (pp != null)
                {
                    SetData(pp);
                }
            }
        }

        /// <summary>
        /// The data must not be null because its fields are read directly. mData is replaced before
        /// the labels change, so later button clicks use this data's callback.
        /// </summary>
        public void SetData(MessageBoxData data)
        {
            CallBackIsExeIng = true;

            mData = data;
            m_isClickMaskClose = data.isClickMaskClose;

            SetData(data.message, data.title, data.buttonsType, data.okButtonText, data.cancelButtonText, data.alin);
        }

        public void SetData(string message, string title = "", MessageBoxButtonsType buttonsType = MessageBoxButtonsType.OKCancel, string okButtonText = null, string cancelButtonText = null, TextAnchor alin = TextAnchor.MiddleCenter)
        {

            // The buttons type is stored before the view check, so it is kept even when the labels
            // cannot be filled.
            m_ButtonsType = buttonsType;

            if (m_View == null)
            {
                Debug.LogError("MessageUIView m_View====is null !! ");
                return;
            }

            // The title node is optional. When it exists, an empty or null title is replaced by a
            // fixed default title. The content node and both button label nodes are required.
            Text ttive = m_View.GetUINodeText("m_title");
            if (ttive != null)
            {
                if (string.IsNullOrEmpty(title))
                {
                    title = "提示";
                }

                ttive.text = title;
            }

            m_View.GetUINodeText("m_content").text = message;            
            m_View.GetUINodeText("m_content").alignment = alin;

            // An empty or null button text falls back to a fixed default label for that button.
            string okText = string.IsNullOrEmpty(okButtonText) ? "确定" : okButtonText;
            string canceltext = string.IsNullOrEmpty(cancelButtonText) ? "取消" : cancelButtonText;

            // A label is written only when its text actually changes.
            if (!string.Equals(okText, m_View.GetUINodeText("m_ok").text))
            {
                m_View.GetUINodeText("m_ok").text = okText;
            }
            if (!string.Equals(canceltext, m_View.GetUINodeText("m_cancel").text))
            {
                m_View.GetUINodeText("m_cancel").text = canceltext;
            }
            OnViewShow();
        }


        /// <summary>
        /// Shows and places the buttons for m_ButtonsType. A single OK button is centred at x = 0,
        /// and OK beside Cancel sits at x = 132. y and z keep their current values. The plain OK
        /// and OKCancel types hide the Close button, while OKClose and OKCancelClose leave its
        /// active state as it was. None and unknown types leave the OK button's position unchanged.
        /// </summary>
        public void OnViewShow()
        {
            Transform okButtonTrans = m_View.GetUINode("m_ButtonOk").transform;
            Vector3 mNewPos = okButtonTrans.localPosition;
            Button okButton = m_View.GetUINodeBtn("m_ButtonOk");
            Button cancelButton = m_View.GetUINodeBtn("m_ButtonCancel");
            Button m_CloseButton = m_View.GetUINodeBtn("m_ButtonClose");
            switch (m_ButtonsType)
            {
                case MessageBoxButtonsType.OK://只显示“确定”按钮           
                    okButton.enabled = true;
                    cancelButton.enabled = false;
                    cancelButton.gameObject.SetActive(false);
                    okButton.gameObject.SetActive(true);
                    m_CloseButton.gameObject.SetActive(false);
                    mNewPos.x = 0f;
                    break;
                case MessageBoxButtonsType.OKClose://只显示“确定”按钮           
                    okButton.enabled = true;
                    cancelButton.enabled = false;
                    cancelButton.gameObject.SetActive(false);
                    okButton.gameObject.SetActive(true);
                    mNewPos.x = 0f;
                    break;
                case MessageBoxButtonsType.OKCancel:  //显示“确定”和取消按钮         
                    okButton.enabled = true;
                    cancelButton.enabled = true;
                    cancelButton.gameObject.SetActive(true);
                    okButton.gameObject.SetActive(true);
                    m_CloseButton.gameObject.SetActive(false);
                    mNewPos.x = 132f;
                    break;
                case MessageBoxButtonsType.OKCancelClose:  //显示“确定”和取消按钮         
                    okButton.enabled = true;
                    cancelButton.enabled = true;
                    cancelButton.gameObject.SetActive(true);
                    okButton.gameObject.SetActive(true);
                    mNewPos.x = 132f;
                    break;
                case MessageBoxButtonsType.None:  //不显示任何按钮
                    okButton.enabled = false;
                    cancelButton.enabled = false;
                    cancelButton.gameObject.SetActive(false);
                    okButton.gameObject.SetActive(false);
                    m_CloseButton.gameObject.SetActive(false);
                    break;
                default:
                    break;
            }
            okButtonTrans.localPosition = mNewPos;
        }

    }
}
