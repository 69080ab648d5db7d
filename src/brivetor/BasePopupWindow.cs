/*
 * Base popup window built on UIWindow. It updates its title and subtitle labels only when they are
 * assigned and the text differs. When shown, it plays sounds taken from the AudioEvent components
 * on its own GameObject.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class BasePopupWindow : UIWindow
    {
        public Text labelTitle;
        public Text labelSubtitle;
        public BoxCollider popupWindowFullScreenCollider;

        protected override void Awake()
        {
            base.Awake();
        }
        void PrepareRelateivePanels()
        {
        }
        #region windows function
        public void SetTitle(string text)
        {
            // Skips the write when the label is unassigned or already holds the same text.
            if (null != labelTitle && !string.Equals(labelTitle.text, text))
            {
                labelTitle.text = text;
            }
        }
        public void SetSubTitle(string text)
        {
            if (null != labelSubtitle && !string.Equals(labelSubtitle.text, text))
            {
                labelSubtitle.text = text;
            }
        }
        #endregion
        //消息
        public virtual void OnViewShow()
        {
            // Each AudioEvent with a clip is played according to its type: Popup as a sound effect
            // and Bgm as music. Other types and events without a clip are ignored.
            AudioEvent[] audioes = gameObject.GetComponents<AudioEvent>();
            foreach (AudioEvent audio in audioes)
            {
                if (audio == null || audio.AudioClip == null)
                {
                    continue;
                }
                if (audio.AudioType == AudioType.Popup)
                {
                    SoundMgr.Instance.PlayEffect(audio.AudioClip);
                }
                else if (audio.AudioType == AudioType.Bgm)
                {
                    SoundMgr.Instance.PlayMusic(audio.AudioClip);
                }
            }
        }
        public virtual void OnViewHide()
        {
        }

    }
}
