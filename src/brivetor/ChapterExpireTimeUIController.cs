/*
 * Confirmation popup that shows text supplied by the caller and reports whether the user chose OK
 * or Cancel through a callback. A caller passes a ChapterExpireTimeUIControllerParas to SetParas,
 * which stores the callback and writes the text into the m_content node. The OK, Cancel and Close
 * buttons each set CallBackIsExeIng and run the callback before the window closes. Two more
 * buttons open web pages whose addresses come from text config entries. Mask clicks do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class ChapterExpireTimeUIControllerParas
    {
        public Action<MessageBoxResult> callback;
        public string content;
        public ChapterExpireTimeUIControllerParas(Action<MessageBoxResult> callback, string content)
        {
            this.content = content;
            this.callback = callback;
        }
    }


    public class ChapterExpireTimeUIController : BasePopupWindowController
    {
        /// <summary>
        /// Set to true by the OK, Cancel and Close handlers just before the callback runs. No code
        /// in this class sets it back to false.
        /// </summary>
        public bool CallBackIsExeIng;


        public ChapterExpireTimeUIController() { }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ChapterExpireTimeUIView;
        }

        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Can be assigned directly or through SetParas. When it is null, the buttons only close
        /// the window.
        /// </summary>
        public System.Action<MessageBoxResult> callback;

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ButtonOk"), OnOKButtonClick, SoundTags.NormalButton_Press);
            UIUtil.RegisterClickVoice(m_View.GetUINodeBtn("m_ButtonOk"), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ButtonCancel"), OnCancelButtonClick, SoundTags.NormalButton_Press);
            UIUtil.RegisterClickVoice(m_View.GetUINodeBtn("m_ButtonCancel"), SoundTags.CloseButton_Press);

            // The Close button shares the Cancel handler, so dismissing the window reports
            // MessageBoxResult.Cancel.
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ButtonClose"), OnCancelButtonClick, SoundTags.NormalButton_Press);
            UIUtil.RegisterClickVoice(m_View.GetUINodeBtn("m_ButtonClose"), SoundTags.CloseButton_Press);

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnStrategy"), OnPrivateStrategyBtn, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnService"), OnServiceBtn, SoundTags.NormalButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();

            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonOk"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonCancel"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_ButtonClose"));

            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnStrategy"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnService"));
        }

        protected override void OnBtnMaskClick(UnityEngine.GameObject obj)
        {
        }


        protected override void OnCancelButtonClick(UnityEngine.GameObject obj)
        {
            // The callback runs before the window closes, so code in the callback still sees this
            // window open.
            CallBackIsExeIng = true;
            DoCallBack(MessageBoxResult.Cancel);
            base.OnCloseButtonClick(null);
        }

        protected override void OnOKButtonClick(UnityEngine.GameObject obj)
        {
            CallBackIsExeIng = true;
            DoCallBack(MessageBoxResult.OK);
            Close();
        }

        void DoCallBack(MessageBoxResult result)
        {
            if (callback != null)
            {
                callback(result);
            }
        }

        protected override void Close()
        {
            base.Close();
        }

        public override bool AddBGWhenOpen()
        {
            return true;
        }


        /// <summary>
        /// Null input or input of any other type is ignored, which keeps the previous callback and
        /// text.
        /// </summary>
        public override void SetParas(System.Object paras)
        {
            if(paras!=null && paras is ChapterExpireTimeUIControllerParas)
            {
               ChapterExpireTimeUIControllerParas newparas = paras as ChapterExpireTimeUIControllerParas;
               callback = newparas.callback;
               m_View.GetUINodeText("m_content").text = newparas.content;
            }
            
        }

        public void OnPrivateStrategyBtn(GameObject go)
        {
            // An empty config value leaves the button without effect instead of opening the
            // browser with no address.
            string url = Utility.GetTextConfigStringByID(35);
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
        }

        public void OnServiceBtn(GameObject go)
        {
            string url = Utility.GetTextConfigStringByID(36);

            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
        }
    }

}
