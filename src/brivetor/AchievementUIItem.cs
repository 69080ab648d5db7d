/*
 * Displays one achievement entry in a list and keeps it current. Refresh takes an achievement
 * config. For a grouped entry (GroupId not 0) it picks three members of the group: the last
 * unlocked one for title, icon and lock state, the first still-locked one for the progress bar,
 * and the group's final one for the quest reward panel. The config passed last is stored so the
 * handlers registered in Start can rerun Refresh on achievement, quest and reward updates. The
 * red-point handler only toggles the red dot for achievementId. Clicking an unlocked entry shares
 * either an ending or the achievement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Deploy;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class AchievementUIItem: MonoBehaviour
    {
        public Text TextName;
        public Text TextDesc;
        public Image ImgPic;
        public Text Progress;
        public GameObject ObjLock;
        public GameObject ObjUnloak;
        public Image ProgressSlider;
        public Image ImgRedPoint;
        public GameObject ObjProgress;
        public GameObject QuestRewardLock;
        public GameObject QuestRewardGet;
        /// <summary>
        /// Last config passed to Refresh; while it is still null, update events are ignored.
        /// </summary>
        private AchievementConf config;
        /// <summary>
        /// Set by Refresh from the title config's unlock state; OnClick does nothing while it is
        /// false.
        /// </summary>
        [HideInInspector]
        public bool isUnlock = false;
        
        /// <summary>
        /// Id of the title config, which for a group can differ from the config passed to Refresh;
        /// -1 until Refresh runs.
        /// </summary>
        [HideInInspector]
        public int achievementId = -1;
        
        /// <summary>
        /// Registers four client events; the QuestUpdate key is passed as an int cast, unlike the
        /// others. OnDestroy removes the same four handler pairs.
        /// </summary>
        public void Start()
        {
            GUIManager.Instance.UISceneObject.RegisterEventHandler(ClienteventType.RedPointAchievement, UpdateRedPoint);
            GUIManager.Instance.UISceneObject.RegisterEventHandler(ClienteventType.AchievementUpdate, OnAchievementUpdate);
            GUIManager.Instance.UISceneObject.RegisterEventHandler((int)ClienteventType.QuestUpdate, OnAchievementUpdate);
            GUIManager.Instance.UISceneObject.RegisterEventHandler(ClienteventType.AchievementReward, OnAchievementUpdate);
            
            UIUtil.RegisterButtonClick(gameObject, OnClick, SoundTags.NormalButton_Press);
        }


        private void OnDestroy()
        {
            GUIManager.Instance.UISceneObject.UnRegisterEventHandler(ClienteventType.RedPointAchievement, UpdateRedPoint);
            GUIManager.Instance.UISceneObject.UnRegisterEventHandler(ClienteventType.AchievementUpdate, OnAchievementUpdate);
            GUIManager.Instance.UISceneObject.UnRegisterEventHandler((int)ClienteventType.QuestUpdate, OnAchievementUpdate);
            GUIManager.Instance.UISceneObject.UnRegisterEventHandler(ClienteventType.AchievementReward, OnAchievementUpdate);
        }

        /// <summary>
        /// Ignores the message content and redraws everything from the stored config.
        /// </summary>
        private void OnAchievementUpdate(BaseEventMsg msg)
        {
            if (config != null)
            {
                Refresh(config);
            }
        }

        /// <summary>
        /// Only toggles the red dot, using achievementId from the last Refresh, so before Refresh
        /// it asks about id -1.
        /// </summary>
        private void UpdateRedPoint(BaseEventMsg msg)
        {
            NoteDataStore noteDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            Utility.CustomSetActive(ImgRedPoint.gameObject, noteDataStore.IsAchievementRedPoint(achievementId));
        }

        public void Refresh(AchievementConf config)
        {
            this.config = config;
            
            // For a group the title is the last unlocked member in group order, or the given
            // config if none is unlocked; a config with GroupId 0 stands for itself in all three
            // roles.
            AchievementConf titleConf = config.GroupId != 0 ? GetGroupTitleConf(config) : config;   
            // Progress tracks the first member that is still locked; it is null once every member
            // is unlocked, which hides progress and the description below.
            AchievementConf progressConf  = config.GroupId != 0 ? GetGroupProgressConf(config) : config;   
            NoteDataStore noteDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            // Lock state and achievementId follow the title config, so clicks and red-point checks
            // refer to the member whose title is shown.
            isUnlock = noteDataStore.IsUnlockAchievement(titleConf.Id);
            achievementId = titleConf.Id;
            Utility.CustomSetActive(ObjLock, !isUnlock);
            Utility.CustomSetActive(ObjUnloak, isUnlock);
            
            TextDesc.text = titleConf.Desc;
            TextName.text = titleConf.Name;
            ImgPic.sprite = SpriteExtensions.GetSpriteByTypeAndName("Achievement", titleConf.SmallPic);  
            
            // Progress shows only when there is a progress config, its show type is not Null, it
            // has a quest id, and it is still locked; the last check matters for a GroupId 0
            // config, which is used here whether locked or not.
            bool showProgress = progressConf !=null && progressConf.PrgressShowtype != ProgressShowType.Null && progressConf.QuestId != 0 && !noteDataStore.IsUnlockAchievement(progressConf.Id);
            Utility.CustomSetActive(ObjProgress, showProgress);
            Utility.CustomSetActive(Progress.gameObject, showProgress);
            // The description is hidden once the progress member is missing or unlocked, that is,
            // when the whole group or the single achievement is done.
            Utility.CustomSetActive(TextDesc.gameObject, progressConf != null && !noteDataStore.IsUnlockAchievement(progressConf.Id));
            
            if (showProgress)
            {
                var quest = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>().GetQuestInfo((int)progressConf.QuestId);
                if (quest != null)
                {
                    // Fill is Progress divided by UpperLimit as a float, e.g. 3 of 4 gives 0.75.
                    float fillAmount = quest.Progress / (float)quest.UpperLimit;
                    ProgressSlider.fillAmount = fillAmount;
                    Progress.text = GetProgressFormat(progressConf.PrgressShowtype, quest.Progress, quest.UpperLimit);
                }
            }
            
            // The reward panel uses the group's final member, so a group shows the reward for
            // finishing the whole group.
            AchievementConf config1  = config.GroupId != 0 ? GetGroupLastConf(config) : progressConf;   
            QuestDataStore questDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
            // The panel appears only when a config exists and its quest has a reward list;
            // otherwise the else branch hides both reward views.
            if (config1 !=null && questDataStore.GetQuestReward((int)config1.QuestId) != null)
            {
                var quest = questDataStore.GetQuestInfo((int)config1.QuestId);
                // Status 1 shows the obtained view and 0 the locked view; any other status, or no
                // quest info, hides both.
                Utility.CustomSetActive(QuestRewardGet, quest != null && quest.Status == 1);
                Utility.CustomSetActive(QuestRewardLock, quest != null && quest.Status == 0);
                List<QuestRewardInfo> questRewardInfoList = questDataStore.GetQuestReward((int)config1.QuestId);
                for (int i = 0; i < questRewardInfoList.Count; i++)
                {
                    var info = questRewardInfoList[i];
                    string picName = info.RewardType == 1 ? "paihangbang_xiaojidan_icon" : "paihangbang_xiaoxianhua_icon";
                    string picName1 = info.RewardType == 1 ? "xiangce_dajidan_zengjia_icon" : "xiangcedahua_zengjia_icon";
                    // RewardType 1 writes into the children suffixed 1 and any other type into
                    // those suffixed 0, found by name under each reward root. Two rewards of
                    // different types fill both slots, while two of the same type overwrite one
                    // slot.
                    int index = info.RewardType == 1 ? 1 : 0;
                    Utility.FindDeepChild(QuestRewardLock.transform, "Count"+index).GetComponent<Text>().text = info.RewardCount.ToString();
                    // The caption in the locked view differs between grouped and single entries.
                    Utility.FindDeepChild(QuestRewardLock.transform, "Text").GetComponent<Text>().text = config.GroupId != 0 ? "100%可得" : "解锁可得";
                    Utility.FindDeepChild(QuestRewardLock.transform, "Image"+index).GetComponent<Image>().sprite = SpriteExtensions.GetSpriteByTypeAndName("WorldRank", picName);
                    Utility.FindDeepChild(QuestRewardGet.transform, "Count"+index).GetComponent<Text>().text = info.RewardCount.ToString();
                    Utility.FindDeepChild(QuestRewardGet.transform, "Image"+index).GetComponent<Image>().sprite = SpriteExtensions.GetSpriteByTypeAndName("WorldRank", picName1);
                }
                // With a single reward the second slot is hidden and the first slot in the locked
                // view is moved 15 units right. With more than one reward it stays at the origin.
                Utility.CustomSetActive(QuestRewardLock.transform.Find("secInfoRoot").gameObject, questRewardInfoList.Count > 1);
                QuestRewardLock.transform.Find("oneInfoRoot").transform.localPosition = questRewardInfoList.Count > 1 ? Vector3.zero : new Vector3(15,0,0);
                Utility.CustomSetActive(QuestRewardGet.transform.Find("secInfoRoot").gameObject, questRewardInfoList.Count > 1);
            }
            else
            {
                Utility.CustomSetActive(QuestRewardGet, false);
                Utility.CustomSetActive(QuestRewardLock, false);
            }
            // The red dot is keyed by the title config, matching achievementId.
            Utility.CustomSetActive(ImgRedPoint.gameObject, noteDataStore.IsAchievementRedPoint(titleConf.Id));
        }


        /// <summary>
        /// Returns the first group member, in the order the store lists them, that is not unlocked,
        /// or null if all are.
        /// </summary>
        private AchievementConf GetGroupProgressConf(AchievementConf config)
        {
            AchievementConf achievementConf = null;
            NoteDataStore noteDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            List<AchievementConf>  achievementConfList = noteDataStore.GetAchievementByGroupId(config.GroupId);
            foreach (var conf in achievementConfList)
            {
                if (!noteDataStore.IsUnlockAchievement(conf.Id))
                {
                    achievementConf = conf;
                    break;
                }
            }
            return achievementConf;
        }
        
        /// <summary>
        /// Final member of the group list; Enumerable.Last throws InvalidOperationException if the
        /// list is empty.
        /// </summary>
        private AchievementConf GetGroupLastConf(AchievementConf config)
        {
            NoteDataStore noteDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            List<AchievementConf>  achievementConfList = noteDataStore.GetAchievementByGroupId(config.GroupId);
            return achievementConfList.Last();
        }
        
        /// <summary>
        /// Scans the whole group and keeps the last unlocked member, falling back to the passed
        /// config; e.g. members A, B, C with A and B unlocked give B.
        /// </summary>
        private AchievementConf GetGroupTitleConf(AchievementConf conf)
        {
            AchievementConf achievementConf = null;
            NoteDataStore noteDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            List<AchievementConf>  achievementConfList = noteDataStore.GetAchievementByGroupId(conf.GroupId);
            foreach (var config in achievementConfList)
            {
                if (noteDataStore.IsUnlockAchievement(config.Id))
                {
                    achievementConf = config;
                }
            }
            return achievementConf ?? conf;
        }
        /// <summary>
        /// Abs gives "progress/limit", e.g. 3/10. Percent divides both values by 100 and truncates
        /// the progress to one decimal, e.g. progress 1234 and limit 10000 give "12.3%/100%". Any
        /// other type gives an empty string.
        /// </summary>
        private string GetProgressFormat(ProgressShowType configPrgressShowtype, int infoProgress, int infoUpperLimit)
        {
            string progress = string.Empty;
            switch (configPrgressShowtype)
            {
                case ProgressShowType.Abs:
                    progress = string.Format("{0}/{1}", infoProgress, infoUpperLimit);
                    break;
                case ProgressShowType.Percent:
                    progress = string.Format("{0:f1}%/{1}%", ((int)((infoProgress / 100f) * 10)) / 10f, infoUpperLimit / 100);
                    break;
            }

            return progress;
        }

        /// <summary>
        /// Only unlocked entries react. If the achievement's story node maps to a block whose end
        /// type is TotalEnd, that ending is shared and the method returns. With no block or another
        /// end type, the achievement itself is shared.
        /// </summary>
        public void OnClick(GameObject obj)
        {
            if (isUnlock)
            {
                AchievementConf achievementInfo = DataConfigMgr.Instance.AchievementConfig.GetDataByKey(achievementId);
                StoryBlockInfo storyInfo = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().GetTree().GetBlockInfoByNodeID((int)achievementInfo.NodeId);
                if (storyInfo != null)
                {
                    if (storyInfo.GetEndType().Equals(EndType.TotalEnd))
                    {
                        GameEndUIController.ShareGeEnd(storyInfo.id);
                        return;
                    }
                }
                
                NoteUIController.ShareAchievement(achievementId);
            }
        }
    }
}
