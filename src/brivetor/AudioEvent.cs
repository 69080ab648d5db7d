/*
 * A PopupOnce clip plays through SoundMgr each time the object is enabled; the Click type only
 * calls UGUIEventListener.Get once at start.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class AudioEvent : MonoBehaviour
    {
        public AudioType AudioType;
        public AudioClip AudioClip;

        public void Start()
        {
            if (AudioType == AudioType.Click)
            {
                UGUIEventListener.Get(gameObject);
            }
        }

        void OnEnable()
        {
            if (AudioType == AudioType.PopupOnce && AudioClip != null)
            {
                SoundMgr.Instance.PlayEffect(AudioClip);
            }
        }
    }
}
