/*
 * Builds the login screen and, when a before-login notice has a title, shows it as a text popup
 * over the login controller.
 */
namespace brivetor
{
    /// <summary>
    /// 登录场景UI
    /// </summary>
    public class LoginUIScence : UIScene
    {
        public LoginUIScence()
        {
        }

        protected override void InitUIScene()
        {
            CheckUIStack();
            CreateWindowController<LoginUIController>();

            //登录前公告：有公告先弹出，关闭后开始登录
            NoticeHandler notice = ApolloWrapper.Notice;
            notice.GetBeforeNoticeData();
            // The notice is fetched first, and a notice with an empty title shows no popup.
            if (!string.IsNullOrEmpty(notice.MsgTitle_BeforeLogin))
            {
                NoticeUIController noticeUI = ShowPopupWindow<NoticeUIController>();
                noticeUI.SetActiveForTextNotice();
                noticeUI.SetTextContent(notice.MsgContent_BeforeLogin, notice.MsgTitle_BeforeLogin);
            }
        }
    }
}
