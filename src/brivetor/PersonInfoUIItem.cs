/*
 * Shows one person's card: name, icon, up to Descs.Length description lines and send-flower and
 * send-egg buttons, or a locked placeholder when no person info exists. Refresh stores the config
 * and whether the info was null. The click, send and red-point handlers registered in Start all
 * read that stored state. Tapping the card opens the hidden story window only when info exists and
 * the store reports the person through IsHiddenStoryPerson. The two navigation getters choose
 * which visible control neighbouring elements should target.
 */
using System;
using System.Linq;
using Deploy;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;

namespace brivetor
{
    public class PersonInfoUIItem : MonoBehaviour
    {
        public Text TextName;
        public Button ButtonHideDrama;
        public GameObject[] ValueSlot;
        public GameObject[] Tags;
        public GameObject[] Descs;
        public GameObject InfoRoot;
        private PersonConf config;
        public Image ImgRedPoint;
        /// <summary>
        /// True after Refresh received null info; OnClickItem returns early while it is set.
        /// </summary>
        private bool isInfoNull = false;
        /// <summary>
        /// Looked up again on every access, not cached.
        /// </summary>
        private NoteDataStore noteDataStore
        {
            get
            {
                return ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            }
        }
        public Image ImgIcon;
        public Button BtnSendFlower;
        public Button BtnSendEgg;
        public GameObject ImgUnlock;
        private void Start()
        {
            UIUtil.RegisterButtonClick(ButtonHideDrama, OnClickItem, SoundTags.NormalButton_Press);
            GUIManager.Instance.UISceneObject.RegisterEventHandler(ClienteventType.RedPointPerson, UpdateRedPoint);
            UIUtil.RegisterButtonClick(BtnSendFlower, SendFlower, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(BtnSendEgg, SendEgg, SoundTags.NormalButton_Press);
        }

        /// <summary>
        /// Both send handlers read config.PersonId, so they depend on Refresh having stored a
        /// config.
        /// </summary>
        private void SendEgg(GameObject go)
        {
            GUIManager.Instance.UISceneObject.ShowPopupWindow<SendItemUIController>().SetParas(new SendItemParam(ArticleType.Egg, config.PersonId, EnterSendType.Note));
        }

        private void SendFlower(GameObject go)
        {
            GUIManager.Instance.UISceneObject.ShowPopupWindow<SendItemUIController>().SetParas(new SendItemParam(ArticleType.Flower, config.PersonId, EnterSendType.Note));
        }

        private void OnDestroy()
        {
            GUIManager.Instance.UISceneObject.UnRegisterEventHandler(ClienteventType.RedPointPerson, UpdateRedPoint);
        }

        /// <summary>
        /// Checks the store and config first, since the event can arrive before Refresh.
        /// </summary>
        private void UpdateRedPoint(BaseEventMsg msg)
        {
            bool isRedPoint = noteDataStore != null && config != null && noteDataStore.IsPersonRedPoint(config.PersonId);
            Utility.CustomSetActive(ImgRedPoint.gameObject, isRedPoint);
        }

        private void OnClickItem(GameObject go)
        {
            if (isInfoNull)
            {
                return;
            }
            // Continues only when the store's IsHiddenStoryPerson returns true for this person.
            bool isUnLock = noteDataStore != null && noteDataStore.IsHiddenStoryPerson(config.PersonId);
            
            if(!isUnLock)
                return;
            
            // Only a MainUIScene opens the window; in any other scene type the tap does nothing.
            MainUIScene mainUIScene = GUIManager.Instance.UISceneObject as MainUIScene;
            if (mainUIScene != null)
            {
                HiddenStoryUIController hiddenStoryUIController =
                    mainUIScene.ShowPopupWindow<HiddenStoryUIController>();
                if (hiddenStoryUIController != null)
                {
                    hiddenStoryUIController.Refresh(config.PersonId);
                }
            }
        }
        
        public void Refresh(PersonConf conf, PersonInfo info)
        {
            config = conf;
            isInfoNull = info == null;

            Utility.CustomSetActive(InfoRoot, !isInfoNull);
            Utility.CustomSetActive(ImgUnlock, isInfoNull);
            // With null info the name, icon and slots keep their previous contents behind the
            // hidden InfoRoot.
            if (!isInfoNull)
            {
                TextName.text = conf.Name;
                ImgIcon.sprite = SpriteExtensions.GetSpriteByTypeAndName("Person", conf.UnlockPic);
                for (int i = 0; i < Descs.Length; i++)
                {
                    GameObject slot = Descs[i];
                    // Slot i shows DescIdList[i]. Slots past the end of the list or holding id 0
                    // are hidden, e.g. two ids and four slots hide slots 2 and 3. A missing desc
                    // config leaves the text empty.
                    int value = info.DescIdList.Count > i ? info.DescIdList[i] : 0;

                    Utility.CustomSetActive(slot, value != 0);
                    if (value != 0)
                    {
                        PersonDescConf personDescConf =
                            DataConfigMgr.Instance.PersonDescConfig.GetDataByKey(value);
                        slot.GetComponentInChildren<Text>().text = personDescConf == null
                            ? string.Empty
                            : personDescConf.DescStr;
                    }
                }
                
                // Each send button is hidden for persons in NoteUIController's matching hidden id
                // set and on iOS.
                Utility.CustomSetActive(BtnSendFlower.gameObject, !NoteUIController.FlowerHideenIds.Contains(conf.PersonId) && !UIUtil.IsIosPlatform);
                Utility.CustomSetActive(BtnSendEgg.gameObject, !NoteUIController.EggHideenIds.Contains(conf.PersonId) && !UIUtil.IsIosPlatform);
                
                Utility.CustomSetActive(ImgRedPoint.gameObject, noteDataStore.IsPersonRedPoint(conf.PersonId));
            }
        }

        /// <summary>
        /// The locked placeholder is the target while it is showing. Otherwise the flower button is
        /// preferred, falling back to the egg button even if that one is hidden too.
        /// </summary>
        public Selectable GetLeftNavgation()
        {
            if(ImgUnlock.activeSelf)
                return ImgUnlock.GetComponent<Selectable>();
            return BtnSendFlower.gameObject.activeSelf ? BtnSendFlower : BtnSendEgg;
        }
        
        /// <summary>
        /// Mirror of the left lookup, preferring the egg button and falling back to the flower
        /// button.
        /// </summary>
        public Selectable GetRightNavgation()
        {
            if(ImgUnlock.activeSelf)
                return ImgUnlock.GetComponent<Selectable>();
            return BtnSendEgg.gameObject.activeSelf ? BtnSendEgg : BtnSendFlower;
        }

        /// <summary>
        /// Maps three fixed tag strings to 0, 1 and 2, and any other value to -1.
        /// </summary>
        private int GetTagIndex(string tagValue)
        {
            int index = -1;
            switch (tagValue)
            {
                case "信任":
                    index = 0;
                    break;
                case "非常信任":
                    index = 1;
                    break;
                case "怀疑":
                    index = 2;
                    break;
            }

            return index;
        }
    }
}
