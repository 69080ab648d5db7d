/*
 * Shows post-login notices one at a time from the notice wrapper's AfterLoginMsgList, where entry
 * 0 is the notice on screen. Public SetTextContent, SetSprite and the layout methods let outside
 * code fill the window. Closing a notice removes entry 0, clears the image and calls
 * StartNextNotice. That shows the next entry or, once the list is empty, marks all notices
 * finished and closes the popup. Init hides the three login buttons found by scene name, and
 * closing a notice shows them again. The remote Back key and the jump_type 1 image action both go
 * through that same close path.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{

    public class NoticeUIController : BasePopupWindowController
    {
        /// <summary>
        /// Invoked after base.Close, including when StartNextNotice runs out of notices and closes
        /// the popup.
        /// </summary>
        public VoidCallback CloseCallBack;
        /// <summary>
        /// Found by scene name on first use and then cached. A null result, or a destroyed object,
        /// is looked up again on the next call.
        /// </summary>
        private GameObject QQLoginBtn;
        private GameObject WXLoginBtn;
        private GameObject GusetLoginBtn;
        /// <summary>
        /// AdjustScrollRect disables scrolling when the measured text height is below this value.
        /// </summary>
        private const float RectHeight = 600;
        private Text MsgContent;
        private NoticeUIInitState initState = NoticeUIInitState.Normal;

        public NoticeUIInitState InitState
        {
            get { return initState; }
            set { initState = value; }
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.NoticeUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Middle; }
        }

        protected override string CurSelectButtonName
        {
            get { return "m_CloseButton"; }
        }

        public override void Init()
        {
            base.Init();
            // Must be set before AdjustScrollRect runs; while it is null that method returns
            // without resizing anything.
            MsgContent = m_View.GetUINodeText("m_ContentText");
            SetQQLoginBtnActive(false);
            SetWXLoginBtnActive(false);
            SetGuestLoginBtnActive(false);
            Utility.CustomSetActive(m_View.GetUINode("m_ShareButton"),false);
            Utility.CustomSetActive(m_View.GetUINode("m_DontShowNoticeTodayPanel"),false); 
            InitUI();
        }

        protected override void RegisterDelegates()
        {
            // Without a view there is nothing to bind, so base registration is skipped as well.
            if (m_View == null)
            {
                return;
            }
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_CloseButton"), OnCloseBtnClicked, SoundTags.CloseButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ImageUrlButton"), OnImageBtnClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_SButton1"), OnNotShowNoticeTodayBtn1, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_SButton2"), OnNotShowNoticeTodayBtn2, SoundTags.NormalButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_CloseButton"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_ImageUrlButton"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_SButton1"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_SButton2"));
        }
        
        private void InitUI()
        {
            InitState = NoticeUIInitState.Normal;
        }

        /// <summary>
        /// Order matters because the notice on screen is entry 0. It is removed and the state set
        /// to ReadyForNext before StartNextNotice reads entry 0 again. The StartLogin event is sent
        /// even when more notices follow.
        /// </summary>
        private void OnCloseBtnClicked(GameObject obj)
        {
            // Hidden first; StartNextNotice re-activates the view when another notice remains.
            m_View.gameObject.SetActive(false);
            SetQQLoginBtnActive(true);
            SetWXLoginBtnActive(true);
            SetGuestLoginBtnActive(true);
            RemoveOneListData();
            ApolloWrapper.Notice.ChangeNoticeShowStateTo(NoticeShowState.ReadyForNext);
            ClearCurrrentImage();
            StartNextNotice();
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvents.UIEvent_NotLoginEvents_StartLogin, new object[0]);

        }

        private void ClearCurrrentImage()
        {
            Image image = m_View.GetUINodeCmp<Image>("m_ImageContent");
            Utility.ResetImageSprite(image);
        }

        /// <summary>
        /// Acts on notice 0. jump_type 1 closes it like the close button, and 2 opens MsgUrl in the
        /// web browser wrapper. For 3, MsgUrl goes to the deeplink call of the common service, if
        /// the service lookup casts to that type. Other values and an empty list do nothing.
        /// </summary>
        private void OnImageBtnClicked(GameObject obj)
        {
            if (ApolloWrapper.Notice.AfterLoginMsgList.Count > 0)
            {
                NoticeMsg msg = ApolloWrapper.Notice.AfterLoginMsgList[0];
                switch (msg.jump_type)
                {
                    case 1:
                        OnCloseBtnClicked(null);
                        break;
                    case 2:
                        ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(msg.MsgUrl);
                        break;
                    case 3:
                        Apollo.IApolloCommonService apollocommonservice = Apollo.IApollo.Instance.GetService(8) as Apollo.IApolloCommonService;
                        if (apollocommonservice != null)
                        {
                            apollocommonservice.OpenWeiXinDeeplink(msg.MsgUrl);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Shows the m_SButton2 node, and OnNotShowNoticeTodayBtn2 hides it again, so that node
        /// serves as the check mark. Init starts the whole panel hidden.
        /// </summary>
        private void OnNotShowNoticeTodayBtn1(GameObject obj)
        {
            GameObject seslectedCheckMark = m_View.GetUINode("m_SButton2");
            Utility.CustomSetActive(seslectedCheckMark.gameObject, true);
        }
        private void OnNotShowNoticeTodayBtn2(GameObject obj)
        {
            GameObject seslectedCheckMark = m_View.GetUINode("m_SButton2");
            Utility.CustomSetActive(seslectedCheckMark.gameObject, false);
        }
        private void ClearAllNotice()
        {
            if (ApolloWrapper.Notice.AfterLoginMsgList != null)//清空数据
            {
                ApolloWrapper.Notice.AfterLoginMsgList.Clear();
            }
            if (ApolloWrapper.Notice.UrlTextureListEx != null)
            {
                ApolloWrapper.Notice.UrlTextureListEx.Clear();
            }
        }

        /// <summary>
        /// Drops the notice at index 0, the one being shown. Does nothing when the list is null or
        /// empty.
        /// </summary>
        private void RemoveOneListData()
        {
            if (ApolloWrapper.Notice.AfterLoginMsgList == null)
                return;

            if (ApolloWrapper.Notice.AfterLoginMsgList.Count > 0)
            {
                ApolloWrapper.Notice.AfterLoginMsgList.Remove(ApolloWrapper.Notice.AfterLoginMsgList[0]);
            }
        }

        /// <summary>
        /// Empty override: clicking the mask behind the popup does nothing in this window.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj = null)
        {
        }

        /// <summary>
        /// Disables the view's Animator, if present. With notices left, it re-activates the view
        /// and hands entry 0 to ShowAfterNoticeWindow. Otherwise it sets FinishAll, clears the
        /// texture list and closes, which also runs CloseCallBack.
        /// </summary>
        private void StartNextNotice()
        {
            if (ApolloWrapper.Notice.AfterLoginMsgList == null)
            {
                return;
            }

            Animator animator = m_View.GetComponent<Animator>();
            if (animator != null)
            {
                animator.enabled = false;
            }
            if (ApolloWrapper.Notice.AfterLoginMsgList.Count > 0)
            {
                m_View.gameObject.SetActive(true);
                ApolloWrapper.Notice.ShowAfterNoticeWindow(ApolloWrapper.Notice.AfterLoginMsgList[0],this);
            }
            else
            {
                ApolloWrapper.Notice.ChangeNoticeShowStateTo(NoticeShowState.FinishAll);
                ApolloWrapper.Notice.UrlTextureListEx.Clear();
                Close();
            }
        }

        private GameObject GetQQLoginBtn()
        {
            if (QQLoginBtn == null)
            {
                QQLoginBtn = GameObject.Find("QQ-Button");
            }
            return QQLoginBtn;
        }

        private GameObject GetWXLoginBtn()
        {
            if (WXLoginBtn == null)
            {
                WXLoginBtn = GameObject.Find("WX-Button");
            }

            return WXLoginBtn;
        }

        private GameObject GetGuestLoginBtn()
        {
            if (GusetLoginBtn == null)
            {
                GusetLoginBtn = GameObject.Find("Guest-Button");
            }
            return GusetLoginBtn;
        }

        private void SetQQLoginBtnActive(bool active)
        {
            GameObject qqLoginBtn = GetQQLoginBtn();
            // Relies on Unity's object bool test, so both a missing and a destroyed button are
            // skipped.
            if (qqLoginBtn)
            {
                qqLoginBtn.SetActive(active);
            }
        }
        
        private void SetWXLoginBtnActive(bool active)
        {
            GameObject qqLoginBtn = GetWXLoginBtn();
            if (qqLoginBtn)
            {
                qqLoginBtn.SetActive(active);
            }
        }
        
        private void SetGuestLoginBtnActive(bool active)
        {
            GameObject qqLoginBtn = GetGuestLoginBtn();
            if (qqLoginBtn)
            {
                qqLoginBtn.SetActive(active);
            }
        }

        //文字更新 content-主体文字 title-标题
        public void SetTextContent(string content, string title =null)
        {
            m_View.GetUINodeText("m_ContentText").text = content;//update the content
            // The title changes only for a non-empty title; otherwise the previous title stays.
            if (!string.IsNullOrEmpty(title))//update the title
            {
                Text titleText = m_View.GetUINodeText("m_titleText");
                GameObject titleTextObj = titleText.transform.parent.gameObject;//这是一个临时的gameobject是titleText的parent
                titleTextObj.SetActive(false); //这里可以modify titileText的parent object的setavtive来强行刷新titleText
                titleTextObj.SetActive(true);
                titleText.text = title;
            }
            Debug.LogError("[公告][NoticeUIController]SetTextContent!");
            // MsgContent is the same m_ContentText node cached in Init, so AdjustScrollRect writes
            // the content again before measuring it.
            AdjustScrollRect(content);
        }
        //按文本高度调整文本框大小，文本超出显示区域时才启用滚动
        private void AdjustScrollRect(string content)
        {
            Debug.LogError("[NoticeUIController]AdjustScrollRect!");
            if (MsgContent == null)
            {
                return;
            }
            MsgContent.text = content;//after employ that,the content's preferred hight is changed!
            float height = MsgContent.preferredHeight;//preferredHeight Returns the preferred height for this Text (RectTransform height if the full text were displayed).
            float width = MsgContent.GetComponent<RectTransform>().sizeDelta.x;//need fix only the hight
            // Width is kept and height becomes preferred height plus 100. Example: preferredHeight
            // 450 gives a box 550 high.
            Utility.SetRectTransformSize(MsgContent.gameObject, new Vector2(width, height + 100f));
            if (m_View.GetUINode("m_ScrollRect") == null)
            {
                return;
            }
            ScrollRect scrollRect = m_View.GetUINodeCmp<ScrollRect>("m_ScrollRect");
            // The test uses the measured text height, not the padded box height. 450 is below 600,
            // so scrolling is off; 700 turns it on.
            scrollRect.enabled = height < RectHeight ? false : true;
            Debug.LogError("[公告][NoticeUIController]AdjustScrollRect END!");
        }

        //显示sprite
        public void SetSprite(Sprite sprite)
        {
            // A null sprite leaves the image and its visibility as they were.
            if (sprite != null)
            {
                SetImageActive(true);
                Utility.SetImageSprite(m_View.GetUINodeCmp<Image>("m_ImageContent"), sprite);
            }
        }

        //纯图（只有图的界面需要显示的内容）
        public void SetActiveForPictureNotice()
        {
            // Picture layout hides the text, its scroll view and its backing, and shows the image
            // and its mask. SetActiveForTextNotice sets the exact opposite.
            Debug.LogError("【公告】进入SetActiveForPictureNotice... ");
            Utility.CustomSetActive(m_View.GetUINode("m_ScrollRect"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_ContentText"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_TextMaskBg"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_ImageContent"), true);
            Utility.CustomSetActive(m_View.GetUINode("m_ImageMask"), true);
        }

        //纯文本（只有文本的界面需要显示的内容）
        public void SetActiveForTextNotice()
        {
            Debug.LogError("【公告】进入SetActiveForTextNotice... ");
            Utility.CustomSetActive(m_View.GetUINode("m_ScrollRect"), true);
            Utility.CustomSetActive(m_View.GetUINode("m_ContentText"), true);
            Utility.CustomSetActive(m_View.GetUINode("m_TextMaskBg"), true);
            Utility.CustomSetActive(m_View.GetUINode("m_ImageContent"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_ImageMask"), false);

        }

        //纯url（隐藏文本和图片）
        public void SetActiveFoUrlNotice()
        {
            // Hides text and image but leaves m_ScrollRect and m_TextMaskBg in whatever state an
            // earlier layout set.
            Utility.CustomSetActive(m_View.GetUINode("m_ContentText"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_ImageContent"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_ImageMask"), false);
        }

        //控制image的显示隐藏
        public void SetImageActive(bool active)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_ImageContent"), active);
            Utility.CustomSetActive(m_View.GetUINode("m_ImageMask"), active);
        }

        protected override void Close()
        {
            base.Close();
            if (CloseCallBack != null)
            {
                CloseCallBack();
            }
        }

        public override void RemoteCommand(RemoteControlData controlData)
        {
            // Back follows the close-button path, which moves on to the next notice, and then
            // returns without base handling.
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                OnCloseBtnClicked(null);
                return;
            }
            base.RemoteCommand(controlData);
        }
    }
}
