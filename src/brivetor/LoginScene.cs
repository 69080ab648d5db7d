/*
 * Login scene that delays BaseScene's creation of the login UI scene until pre-framework
 * initialisation calls back.
 */
using UnityEngine;
using UnityEngine.UI;
using Pb;

namespace brivetor
{
    public class LoginScene : BaseScene<LoginUIScence>
    {

        public LoginScene()
        {
        }

        protected override void Init()
        {
            InitGameFrameWork();
        }

        void InitGameFrameWork()
        {
            GameFramework.InitPreframework(delegate()
            {
                // This is BaseScene's Init, so the UI scene exists only after the callback has
                // run.
                base.Init();
            });
        }

        protected override void UnInit()
        {
            base.UnInit();
        }
    }
}
