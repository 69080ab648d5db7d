/*
 * Drives the note popup, whose three tabs (character records, achievements, hidden videos) share
 * one content area. Each tab handler returns early if its tab is already selected. Otherwise it
 * stores the new tab in curSelectTabNote, fills that tab's CUIListScript from the config tables
 * and NoteDataStore, and then calls UpdateContentList so only the matching m_content node stays
 * visible. OnShow opens the character tab before setting m_isUiInited, so that automatic selection
 * plays no click sound. Flower and egg counters come from PlayerDataStore, both on show and
 * through NotifyDataStoreUpdated. List events raised elsewhere are forwarded by index to the item
 * in the current tab's list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf.Collections;

namespace brivetor
{
    public class NoteUIController : BasePopupWindowController, DataStoreSubscriber
    {
        /// <summary>
        /// The integer values of the first three members are used as indexes into the m_content
        /// node list, so their order must match the order of those nodes.
        /// </summary>
        public enum NoteTabType
        {
            CharacterNote,
            AchievementNote,
            HiddenVideo,
            /// <summary>
            /// None is the starting value, so the first tab opened is never mistaken for a repeat
            /// click.
            /// </summary>
            None          
        }
        
        public static int[] EggHideenIds = {5};//彩蛋隐藏赠礼页面的成就id
        public static int[] FlowerHideenIds = {7,18};//花语隐藏赠礼页面的成就id

        /// <summary>
        /// Holds the tab on screen. Every tab handler compares against it to skip repeat clicks,
        /// and OnSCrollListSelect uses it to decide which list an incoming index refers to.
        /// </summary>
        private NoteTabType curSelectTabNote = NoteTabType.None;

        public NoteUIController():base() { }    

        /// <summary>
        /// Looked up through FindOrBindDataStore on every access rather than cached.
        /// </summary>
        public NoteDataStore NoteData
        {
            get
            {
                return ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            }
        }

        public StoryLineDataStore sds
        {
            get { return ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>(); }
        }
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.NoteUIView;
        }
        
        protected override SoundTags CloseSoundTag
        {
            get
            {
                return SoundTags.UI_back;
            }
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Buttom;
            }
        }
        
        /// <summary>
        /// Read fresh on each access from the Canvas on the UI root. Used for hidden-video list
        /// spacing on narrow screens and in a log on the achievement tab.
        /// </summary>
        private float _scaleFactor
        {
            get
            {
                return GUIManager.Instance.UISceneObject.GetUIRoot().GetComponent<Canvas>().scaleFactor;
            }
        }
        /// <summary>
        /// Stays false until OnShow has opened the first tab, so PlayTabClickEffect is silent for
        /// that automatic selection.
        /// </summary>
        private bool m_isUiInited = false;
        public override void Init()
        {
            base.Init();
            // The m_right node is hidden on iOS and shown on every other platform.
            Utility.CustomSetActive(m_View.GetUINode("m_right"), !UIUtil.IsIosPlatform);
        }
        
        protected override string CurSelectButtonName
        {
            get
            {
                return "m_btnCharacter";
            }
        }
        
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            // The mapping is not by name: m_btnXiangce opens the achievement tab, and
            // m_btnAchievement opens the hidden-video tab.
            m_View.GetUINodeCmp<ButtonGroupSubSelectExtensions>("m_btnCharacter").OnSelectAction = OnClickPersonTab;
            m_View.GetUINodeCmp<ButtonGroupSubSelectExtensions>("m_btnXiangce").OnSelectAction  = OnClickAchievementTab;
            m_View.GetUINodeCmp<ButtonGroupSubSelectExtensions>("m_btnAchievement").OnSelectAction  = OnClickHiddenVideo;
            RegisterEventHandler((uint)UIEventEnum.NoteUI_SCrollListSelect, OnSCrollListSelect);
            RegisterEventHandler((uint)EGameUIEvent.UPDATE_REDPOINT, UpdateRedPoint);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnEggShop"), OnClickEggShop, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnFlowerShop"), OnClickFlowerShop, SoundTags.NormalButton_Press);
            // The true argument includes inactive objects, so scroll views on tabs not yet shown
            // also get the drag-start slide sound from this single pass.
            List<ScrollRect> uIPageScrollList = new List<ScrollRect>();
            m_View.gameObject.GetComponentsInChildren<ScrollRect>(true,uIPageScrollList);
            for (int i = 0; i < uIPageScrollList.Count; i++)
            {
                UGUIEventListener.Get(uIPageScrollList[i].gameObject).onBeginDrag = onBeginDrag2;                
            }
            // The same slide sound can also be triggered by a NoteUI_StartDrop event instead of a
            // direct drag.
            RegisterEventHandler((uint)UIEventEnum.NoteUI_StartDrop, onBeginDrag);
            RegisterEventHandler((uint)UIEventEnum.NoteUI_HiddenVideoStartPress, OnHiddenVideoStartPress);
            RegisterEventHandler((uint)UIEventEnum.NoteUI_HiddenVideoEndPress, OnHiddenVideoEndPress);
            // Subscribing to PlayerDataStore is what lets NotifyDataStoreUpdated refresh the egg
            // and flower counters while the popup is open.
            ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RegisterSubscriber(this);
        }

        /// <summary>
        /// Releases the press state of the hidden-video item whose index arrives as Params[0].
        /// Nothing happens when the list, the message, its params or the element at that index is
        /// missing.
        /// </summary>
        private void OnHiddenVideoEndPress(BaseEventMsg msg)
        {
            var m_yingjiList = m_View.GetUINodeCmp<CUIListScript>("m_yingjiList");
            if (m_yingjiList != null && msg != null && msg.Params != null && msg.Params.Length > 0)
            {
                var tempItem = m_yingjiList.GetElemenet((int)msg.Params[0]);
                if (tempItem != null)
                    tempItem.GetComponent<HiddenVideoUIItem>().OnPress(false);
            }
        }

        /// <summary>
        /// Press counterpart of OnHiddenVideoEndPress; it calls OnPress(true) on the item at index
        /// Params[0].
        /// </summary>
        private void OnHiddenVideoStartPress(BaseEventMsg msg)
        {
            var m_yingjiList = m_View.GetUINodeCmp<CUIListScript>("m_yingjiList");
            if (m_yingjiList != null && msg != null && msg.Params.Length > 0)
            {
                var tempItem = m_yingjiList.GetElemenet((int)msg.Params[0]);
                if (tempItem != null)
                    tempItem.GetComponent<HiddenVideoUIItem>().OnPress(true);
            }
        }

        /// <summary>
        /// The shop popup is shown first and then told the article type, so SetParas runs on the
        /// controller that ShowPopupWindow returned.
        /// </summary>
        private void OnClickFlowerShop(GameObject go)
        {
            ShopUIController controller = ShowPopupWindow<ShopUIController>();
            controller.SetParas(PkgRes.ArticleType.Flower);
        }

        private void OnClickEggShop(GameObject go)
        {
            ShopUIController controller = ShowPopupWindow<ShopUIController>();
            controller.SetParas(PkgRes.ArticleType.Egg);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UnRegisterEventHandler((uint)UIEventEnum.NoteUI_SCrollListSelect, OnSCrollListSelect);
            UnRegisterEventHandler((uint)EGameUIEvent.UPDATE_REDPOINT, UpdateRedPoint);
            UnRegisterEventHandler((uint)UIEventEnum.NoteUI_StartDrop, onBeginDrag);
        }

        public override void OnShow()
        {
            base.OnShow();
            // Counters are filled from PlayerDataStore on every show; later changes arrive through
            // NotifyDataStoreUpdated.
            m_View.GetUINodeText("m_textflowerNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerFlower.ToString();
            m_View.GetUINodeText("m_texteggNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerEgg.ToString();
            // Runs before m_isUiInited is set, so no click sound plays. If the character tab is
            // still selected from an earlier show, the call returns at once and the list is not
            // rebuilt.
            OnClickPersonTab(null);
            UpdateRedPoint(null);
            m_isUiInited = true;
        }

        /// <summary>
        /// The achievement-tab red point follows IsAllAchievementRedPoint and the hidden-video red
        /// point follows IsAllPersonRedPoint. The message is ignored, so both are re-read on every
        /// UPDATE_REDPOINT event.
        /// </summary>
        private void UpdateRedPoint(BaseEventMsg msg)
        {
            Utility.CustomSetActive(m_View.GetUINode("m_imgAchievementRedPoint"), NoteData.IsAllAchievementRedPoint());
            Utility.CustomSetActive(m_View.GetUINode("m_imgHiddenVideotRedPoint"), NoteData.IsAllPersonRedPoint());
        }

        /// <summary>
        /// Event-handler form of the slide sound. onBeginDrag2 is the GameObject form attached to
        /// the scroll views.
        /// </summary>
        private void onBeginDrag(BaseEventMsg msg)
        {
            SoundMgr.Instance.PlayEffect(SoundTags.Storyline_Slide);
        }

        private void onBeginDrag2(GameObject go)
        {
            SoundMgr.Instance.PlayEffect(SoundTags.Storyline_Slide);
        }

        /// <summary>
        /// Plays the tab sound only after OnShow has finished its initial tab selection.
        /// </summary>
        private void PlayTabClickEffect(SoundTags soundTag)
        {
            if(!m_isUiInited)
                return;
            
            SoundMgr.Instance.PlayEffect(soundTag);
        }

        /// <summary>
        /// 角色记录
        /// </summary>
        /// <param name="gameObject"></param>
        private void OnClickPersonTab(GameObject gameObject)
        {
            if(curSelectTabNote == NoteTabType.CharacterNote)
                return;
            PlayTabClickEffect(SoundTags.NormalButton_Press);
            curSelectTabNote = NoteTabType.CharacterNote;
            
            // templist keeps, in config order, only the persons for which NoteData returns info.
            var configs = DataConfigMgr.Instance.PersonConfig.listData;
            List<PkgRes.PersonConf> templist = new List<PkgRes.PersonConf>();
            foreach (var config in configs)
            {
                if (NoteData.GetPersonInfo(config.PersonId)!=null)
                {
                    templist.Add(config);
                }
            }
            var listScript = m_View.GetUINodeCmp<CUIListScript>("m_CharacterList");
            // The list gets one element per configured person, not per known person, and the extra
            // slots are refreshed with nulls. Example: 5 configs where only persons 1 and 4 are
            // known give elements 0 and 1 showing persons 1 and 4, and elements 2 to 4 empty.
            listScript.SetElementAmount(configs.Count);
            for (int i = 0; i < configs.Count; i++)
            {
                GameObject elemObj = listScript.GetElemenet(i).gameObject;
                var momoCtrl = elemObj.GetComponent<PersonInfoUIItem>();
                if (templist.Count > i)
                {
                    var personConfig = templist[i];
                    momoCtrl.Refresh(personConfig, NoteData.GetPersonInfo(personConfig.PersonId));
                }
                else
                {
                    momoCtrl.Refresh(null,null);
                }
                // Navigation is wired right after each element is refreshed, and links it to the
                // element before it.
                SetNavigation(i, listScript);
            }
            UpdateContentList();
        }

        /// <summary>
        /// For i &gt; 0, links element i's left and right navigation targets with element i-1's
        /// right target, using the flower shop button as the last argument. Element 0 is instead
        /// tied to the character tab button and to its own send-flower and send-egg buttons.
        /// </summary>
        private void SetNavigation(int i, CUIListScript cuiListScript)
        {
            var curIndexUIItme = cuiListScript.GetElemenet(i).GetComponent<PersonInfoUIItem>();
            if (i > 0)
            {
                var preIndexUIItme = cuiListScript.GetElemenet(i - 1).GetComponent<PersonInfoUIItem>();
                // Null when the previous item's right target already has a selectOnLeft; otherwise
                // that item's own left target. It is passed as the second argument when the
                // previous right target is rewired below.
                var preselectable = preIndexUIItme.GetRightNavgation().navigation.selectOnLeft != null
                    ? null
                    : preIndexUIItme.GetLeftNavgation();
                Utility.SetNavigation(curIndexUIItme.GetLeftNavgation(), preIndexUIItme.GetRightNavgation(),
                    curIndexUIItme.GetRightNavgation(),m_View.GetUINodeBtn("m_btnFlowerShop"));
                Utility.SetNavigation(preIndexUIItme.GetRightNavgation(), preselectable,
                    curIndexUIItme.GetLeftNavgation(),m_View.GetUINodeBtn("m_btnFlowerShop"));
            }
            else
            {
                Utility.SetNavigation(m_View.GetUINodeBtn("m_btnCharacter"), null,
                    curIndexUIItme.BtnSendFlower,null,m_View.GetUINodeBtn("m_btnAchievement"));
                Utility.SetNavigation(curIndexUIItme.BtnSendFlower, m_View.GetUINodeBtn("m_btnCharacter"),
                    curIndexUIItme.BtnSendEgg,m_View.GetUINodeBtn("m_btnFlowerShop"));
            }
        }

        /// <summary>
        /// Node i is shown only when i equals the selected tab's enum value. CharacterNote (0)
        /// shows the first node, AchievementNote (1) the second and HiddenVideo (2) the third, and
        /// every other node is hidden.
        /// </summary>
        private void UpdateContentList()
        {
            var comInfoList = m_View.GetUINodesList("m_content");
            for(int i = 0; i<comInfoList.Count; i++)
            {
                var comInfo = comInfoList[i];
                Utility.CustomSetActive(comInfo.obj, (int)curSelectTabNote == i);
            }
        }
            
        /// <summary>
        /// 成就
        /// </summary>
        /// <param name="gameObject"></param>
        private void OnClickAchievementTab(GameObject gameObject)
        {
            if(curSelectTabNote == NoteTabType.AchievementNote)
                return;
            PlayTabClickEffect(SoundTags.NormalButton_Press);
            curSelectTabNote = NoteTabType.AchievementNote;
            var configs = DataConfigMgr.Instance.AchievementConfig.listData;

            var listScript = m_View.GetUINodeCmp<CUIListScript>("m_AchievementList");
            // Filters AchievementConfig in config order. Entries shown as Hide are dropped. Among
            // entries sharing a non-zero GroupId, only the first visible one is kept, while every
            // GroupId 0 entry is kept. Example: groups 0, 3, 3, 0, 5 with none hidden keep the
            // 1st, 2nd, 4th and 5th entries.
            HashSet<int> temp = new HashSet<int>();
            List<PkgRes.AchievementConf> templist = new List<PkgRes.AchievementConf>();
            for (int i = 0; i < configs.Count; i++)
            {
                var config = configs[i];
                if(config.RecoedShowType == PkgRes.RecordShowType.Hide) continue;
                if (config.GroupId != 0)
                {
                    if (temp.Contains(config.GroupId))
                    {
                        continue;
                    }
                    temp.Add(config.GroupId);
                }
                templist.Add(config);
            }

            // The same narrower-than-1334:750 test as the hidden-video tab, but here it only logs
            // the scale factor.
            if (UnityEngine.Screen.width * 1.0f / UnityEngine.Screen.height < 1334 * 1.0f / 750)
            {
                Debug.LogError("_scaleFactor=======================" + _scaleFactor);
            }
            
            // Unlike the character list, the element count here is the filtered count, so there
            // are no empty slots.
            listScript.SetElementAmount(templist.Count);
            for (int i = 0; i < templist.Count; i++)
            {
                var config = templist[i];
                GameObject elemObj = listScript.GetElemenet(i).gameObject;
                var momoCtrl = elemObj.GetComponent<AchievementUIItem>();
                momoCtrl.Refresh(config);
            }
            
            UpdateContentList();
        }
        
        /// <summary>
        /// 隐藏视频
        /// </summary>
        /// <param name="gameObject"></param>
        private void OnClickHiddenVideo(GameObject gameObject)
        {            
            if(curSelectTabNote == NoteTabType.HiddenVideo)
                return;
            PlayTabClickEffect(SoundTags.NormalButton_Press);
            curSelectTabNote = NoteTabType.HiddenVideo;
            // Stories are collected person by person in PersonConfig order, keeping
            // HiddenStoryConfig order within each person. A story whose PersonId matches no
            // configured person is left out, and a person with several stories contributes all of
            // them.
            var configs = new List<PkgRes.HiddenStoryConf>();
            
            
            var personList = DataConfigMgr.Instance.PersonConfig.listData;
            foreach (var person in personList)
            {
                foreach (var VARIABLE in DataConfigMgr.Instance.HiddenStoryConfig.listData)
                {
                    if(VARIABLE.PersonId == person.PersonId)
                        configs.Add(VARIABLE);
                }            
            }
            
            var listScript = m_View.GetUINodeCmp<CUIListScript>("m_yingjiList");

            // Example: a 1280x800 screen has ratio 1.6, below 1334/750 ≈ 1.779. The vertical
            // spacing becomes 20 × 800/750 × scale factor, which is about 21.3 at scale 1, and the
            // horizontal spacing is kept.
            if (UnityEngine.Screen.width * 1.0f / UnityEngine.Screen.height < 1334 * 1.0f / 750)
            {
                listScript.m_elementSpacing = new Vector2(listScript.m_elementSpacing.x,20f * UnityEngine.Screen.height / 750f * _scaleFactor);
            }
            
            listScript.SetElementAmount(configs.Count);
            for (int i = 0; i < configs.Count; i++)
            {
                var config = configs[i];
                GameObject elemObj = listScript.GetElemenet(i).gameObject;
                var momoCtrl = elemObj.GetComponent<HiddenVideoUIItem>();
                momoCtrl.UpdateContent(config);
            }
            
            UpdateContentList();
        }

        /// <summary>
        /// Static, so it can run without this window. It collects the achievement's group, asks the
        /// server to hide the red points still flagged in it, opens the share UI, and requests the
        /// linked quest reward when QuestDataStore reports it pending.
        /// </summary>
        public static void ShareAchievement(int achievementId,object extra = null)
        {
            var config = DataConfigMgr.Instance.AchievementConfig.GetDataByKey(achievementId);
            var storeAchievement = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            var achievementList = storeAchievement.GetAchievementByGroupId(config.GroupId);
            List<int> redPointHideenIds = new List<int>();
            // When the group lookup returns no achievements, the achievement itself is added so
            // its own red point is still checked.
            if(achievementList.Count == 0)
            {
                achievementList.Add(config);
            }

            foreach (var achievement in achievementList)
            {
                if (storeAchievement.IsAchievementRedPoint(achievement.Id))
                {
                    redPointHideenIds.Add(achievement.RedPointId);
                }
            }
            
            // A single request carries all collected RedPointIds, and no request is sent when none
            // are flagged.
            if(redPointHideenIds.Count > 0)
                GameNetHandler.Instance.NetWorkChannel.RedPointHiddenReq(redPointHideenIds);
            
            ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>()
                .ShareShowUI(PkgRes.ShareType.Achievement,ShareFrom.Note,achievementId,extra);

            var questStore = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
            if (questStore.QuestNeedGetReward((int)config.QuestId))
                GameNetHandler.Instance.NetWorkChannel.QuestRewardRecvReq((int)config.QuestId);
        }

        /// <summary>
        /// Sends the index in Params[0] to the current tab's list: an achievement item gets
        /// OnClick(null) and a hidden-video item gets OnClick(). On the character tab only the
        /// press sound plays.
        /// </summary>
        private void OnSCrollListSelect(BaseEventMsg msg)
        {
            if (msg.Params == null ||msg.Params.Length <= 0) return;
            SoundMgr.Instance.PlayEffect(SoundTags.NormalButton_Press);            
            if (curSelectTabNote == NoteTabType.AchievementNote)
            {
                var m_AchievementList = m_View.GetUINodeCmp<CUIListScript>("m_AchievementList");
                var tempItem = m_AchievementList.GetElemenet((int)msg.Params[0]);
                if (tempItem != null)
                {
                    var achievementUiItem = tempItem.gameObject.GetComponent<AchievementUIItem>();
                    achievementUiItem.OnClick(null);
                }                
            }
            else if (curSelectTabNote == NoteTabType.HiddenVideo)
            {
                var m_yingjiList = m_View.GetUINodeCmp<CUIListScript>("m_yingjiList");
                var tempItem = m_yingjiList.GetElemenet((int)msg.Params[0]);
                tempItem.GetComponent<HiddenVideoUIItem>().OnClick();
            }
        }

        /// <summary>
        /// Only the MyEgg and MyFlower tags trigger a refresh; each re-reads its counter from
        /// PlayerDataStore. The tag alone decides which counter is updated.
        /// </summary>
        public void NotifyDataStoreUpdated(DataStore SourceDataStore, string PropertyTag, int ArrayIndex)
        {       
            if (PropertyTag.Equals("MyEgg"))
            {
                m_View.GetUINodeText("m_texteggNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerEgg.ToString();
            }

            if (PropertyTag.Equals("MyFlower"))
            {
                m_View.GetUINodeText("m_textflowerNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerFlower.ToString();
            }
        }

        protected override void Close()
        {
            base.Close();
            // Note_Back is sent after the base close has run.
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.Note_Back, new object[0]);
        }
    }
}
