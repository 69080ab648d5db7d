/*
 * Main scene that creates its UI scene through BaseScene and then starts the main menu background
 * music.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class MainScene : BaseScene<MainUIScene>
    {
        public MainScene()
        {
        }

        protected override void Init()
        {
            base.Init();
            SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM, true);
        }

        protected override void UnInit()
        {
            base.UnInit();
        }
    }
}
