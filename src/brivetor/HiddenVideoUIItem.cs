/*
 * Shows one hidden story video entry and responds to taps. UpdateContent stores the config and
 * sets the lock state, both name labels, the picture and the new flag. OnClick reads the stored
 * config, so it does nothing until UpdateContent has run. A tap on an unlocked entry clears a
 * pending red point through a network request and opens the full-screen player. A tap on a locked
 * entry pops up the config's unlock tip instead.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class HiddenVideoUIItem : MonoBehaviour
    {
        public Image ImageNewFlag;
        public GameObject Lock;
        public GameObject UnLock;
        public Image ImagePic;

        /// <summary>
        /// Set by UpdateContent; null until then.
        /// </summary>
        private PkgRes.HiddenStoryConf hiddenConf;
        public Text Text_Name;
        public Text Text_Name1;
        public GameObject Img_Press;
        
        
        void Start()
        {
            UIUtil.RegisterButtonClick(gameObject,(o) => OnClick() ,SoundTags.NormalButton_Press,0);
        }

        public void OnClick()
        {
            if (hiddenConf == null)
            {
                return;
            }

            bool isUnlock = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>().IsHiddenStoryUnlock(hiddenConf.Id);
            if (isUnlock)
            {
                // The red-point request is sent only while the point is set, and the new flag is
                // hidden locally at once, without waiting for updated data.
                bool isChangeRedPoint = ClientDataStoreManger.Instance.FindOrBindDataStore<RedPointDataStore>().IsRedPoint(hiddenConf.RedPointId);
                if (isChangeRedPoint)
                {
                    GameNetHandler.Instance.NetWorkChannel.RedPointHiddenReq(hiddenConf.RedPointId);
                    Utility.CustomSetActive(ImageNewFlag.gameObject, false);
                }

                GUIManager.Instance.UISceneObject.ShowPopupWindow<FullVideoPlayerUIController>().SetParas(new FullVideoPlayerParam(hiddenConf.StoryName, hiddenConf.VedioName));
            }
            else
            {
                MessageTipsInfo messageTipsInfo = new MessageTipsInfo(false, hiddenConf.UnlockTips, null, 1.7f, "m_iconImage", false, string.Empty, string.Empty);
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(messageTipsInfo);
            }
        }

        /// <summary>
        /// Shows the pressed highlight while state is true and hides it otherwise.
        /// </summary>
        public void OnPress(bool state)
        {
            Utility.CustomSetActive(Img_Press, state);
        }

        /// <summary>
        /// Lock and UnLock are toggled opposite each other; the new flag reflects the red point
        /// state at the moment of this call.
        /// </summary>
        public void UpdateContent(PkgRes.HiddenStoryConf itemData)
        {
            hiddenConf = itemData;
            bool isUnlock = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>().IsHiddenStoryUnlock(itemData.Id);
            Utility.CustomSetActive(Lock, !isUnlock);
            Utility.CustomSetActive(UnLock, isUnlock);
            Text_Name.text = itemData.StoryName;
            Text_Name1.text = itemData.StoryName;
            ImagePic.sprite = SpriteExtensions.GetSpriteByTypeAndName("HiddenStory", hiddenConf.StoryPic);
            bool isChangeRedPoint = ClientDataStoreManger.Instance.FindOrBindDataStore<RedPointDataStore>().IsRedPoint(itemData.RedPointId);
            Utility.CustomSetActive(ImageNewFlag.gameObject, isChangeRedPoint);
        }
    }
}
