/*
 * Drives a privacy consent popup. Init stores a completion callback and registers the close, OK,
 * cancel and two link buttons. Start fills the title, body and link labels from the player's
 * privacy notice, and gives the link labels underscore underlines sized to their text. Accepting
 * sets both privacy flags to true, while cancel or close sets the tip flag to false; each path
 * removes the handlers, runs the callback and then destroys the popup's GameObject.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;
using Deploy;
using static brivetor.ApolloWrapper;

namespace brivetor
{
    public class PrivacyPopUIView : MonoBehaviour
    {
        /// <summary>
        /// Looked up on every access through the data store manager. Start skips all text setup
        /// when the store or its notice is null.
        /// </summary>
        public PlayerDataStore pds
        {
            get
            {
                return ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            }
        }

        public GameObject privacyView;
        public Button privacyCloseBtn;
        public Button privacyOkBtn;
        public Button privacyCancelBtn;

        //文本按钮
        public Button privacyText1Btn;
        public Button privacyText2Btn;

        public Text m_textLeft;
        public Text m_textLeftUnderLine;

        public Text m_textRight;
        public Text m_textRightUnderLine;

        public Text m_title;
        public Text m_content;

        private bool isRead = false;

        private VoidCallback finishCB = null;

        /// <summary>
        /// The callback is replaced on every call, but handlers are registered only on the first
        /// call because isRead stays true. The last line runs the accept path at once, so the
        /// callback fires and the GameObject is destroyed during Init itself.
        /// </summary>
        public void Init(VoidCallback cb)
        {
            finishCB = cb;
            if (isRead)
            {
                return;
            }
            isRead = true;

            UIUtil.RegisterButtonClick(privacyCloseBtn.gameObject, onPrivacyCloseClick,SoundTags.CloseButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(privacyOkBtn.gameObject, OnPrivacyOkBtnClick, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(privacyCancelBtn.gameObject, OnPrivacyCancelBtnClick, SoundTags.CloseButton_Press, 0f, SoundTags.None);

            UIUtil.RegisterButtonClick(privacyText1Btn.gameObject, OnPrivacyText1BtnClick, SoundTags.NormalButton_Press, 0f, SoundTags.None);
            UIUtil.RegisterButtonClick(privacyText2Btn.gameObject, OnPrivacyText2BtnClick, SoundTags.NormalButton_Press, 0f, SoundTags.None);

            OnPrivacyOkBtnClick(null);
        }
        private void UnInit()
        {
            UIUtil.RemoveButtonListener(privacyCloseBtn.gameObject);
            UIUtil.RemoveButtonListener(privacyOkBtn.gameObject);
            UIUtil.RemoveButtonListener(privacyCancelBtn.gameObject);

            UIUtil.RemoveButtonListener(privacyText1Btn.gameObject);
            UIUtil.RemoveButtonListener(privacyText2Btn.gameObject);
        }

        void Start()
        {
            if (pds != null && pds.GetNtfServicePrivacyInfo() != null)
            {
                NtfServicePrivacyInfo ntfServicePrivacyInfo = pds.GetNtfServicePrivacyInfo();
                m_title.text = ntfServicePrivacyInfo.Title;
                m_content.text = ntfServicePrivacyInfo.Content;
                m_textLeft.text = ntfServicePrivacyInfo.ServiceName;
                m_textRight.text = ntfServicePrivacyInfo.ProbabilityName;

                ResizeUnderLineLength(m_textLeft, m_textLeftUnderLine);
                ResizeUnderLineLength(m_textRight, m_textRightUnderLine);
            }
        }

        /// <summary>
        /// Sets the underline to one underscore to measure its width, then repeats it to about the
        /// text's width. Example: text 93 wide and underscore 10 wide give RoundToInt(9.3) = 9, and
        /// the loop from 1 adds 8 more for 9 underscores. A ratio under 1.5 leaves a single one.
        /// </summary>
        private void ResizeUnderLineLength(Text txt, Text underLine)
        {
            underLine.text = "_";
            float underWidth = underLine.preferredWidth;
            float textWidth = txt.preferredWidth;
            int underCength = Mathf.RoundToInt(textWidth / underWidth);
            for (int i = 1; i < underCength; i++)
            {
                underLine.text += "_";
            }
        }

        private void OnPrivacyOkBtnClick(GameObject go)
        {
            UpdateManager.Instance.SetPrivacyData(true);
            UpdateManager.Instance.SetPrivacyTipData(true);
            UnInit();
            if (finishCB != null)
            {
                finishCB();
            }
            this.Close();
        }

        private void OnPrivacyCancelBtnClick(GameObject go)
        {
            Cancel();
            this.Close();
        }

        private void onPrivacyCloseClick(GameObject go)
        {
            Cancel();
            this.Close();
        }

        /// <summary>
        /// Unlike the accept path, this sets the tip flag to false while still setting the privacy
        /// flag to true. It does not destroy the popup itself, so the button handlers call Close
        /// after it.
        /// </summary>
        public void Cancel()
        {

           UpdateManager.Instance.SetPrivacyData(true);
           UpdateManager.Instance.SetPrivacyTipData(false);

            UnInit();
            if (finishCB != null)
            {
                finishCB();
            }
        }

        public void Close()
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }

        /// <summary>
        /// Both link buttons fetch a URL from the text config by a fixed ID (36 here, 35 below) and
        /// open it in the web browser.
        /// </summary>
        private void OnPrivacyText1BtnClick(GameObject go)
        {
            string url1 = Utility.GetTextConfigStringByID(36);
            WebBroswer.OpenWebBroswerWithUrl(url1);
        }

        private void OnPrivacyText2BtnClick(GameObject go)
        {
            string url2 = Utility.GetTextConfigStringByID(35);
            WebBroswer.OpenWebBroswerWithUrl(url2);
        }
    }
}
