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
        }
    }
}
