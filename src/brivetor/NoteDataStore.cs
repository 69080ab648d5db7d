/*
 * Caches four kinds of server-sent note data (persons, important events, achievements and hidden
 * stories), each in a dictionary keyed by its id. SetInfo applies whichever notifications in a
 * MsgBody are non-null. Each notification either replaces its dictionary (IsAll) or merges entries
 * by id. Queries combine these caches with static config from DataConfigMgr and with other stores
 * reached through ClientDataStoreManger, such as quests, the story tree and red points. Red-point
 * checks cascade from IsRedPoint to persons and their hidden stories and to achievements, each
 * ending in RedPointDataStore.
 */
using UnityEngine;
using System.Collections.Generic;
using Deploy;
using PkgRes;
using System.Text;
using System.Linq;

namespace brivetor
{
    public class NoteDataStore : DataStore
    {
        /// <summary>
        /// Stores the received PersonInfo messages themselves, keyed by PersonId, with no
        /// conversion.
        /// </summary>
        private Dictionary<int, PersonInfo> personInfoDic = new Dictionary<int, PersonInfo> ();
        private Dictionary<int, ImportantEventInfo> importEventInfoDic = new Dictionary<int, ImportantEventInfo> ();
        private Dictionary<int, AchievementInfo> achievementInfoDic = new Dictionary<int, AchievementInfo> ();
        private Dictionary<int, HiddenStoryInfo> hiddenStoryInfoDic = new Dictionary<int, HiddenStoryInfo> ();

        public NoteDataStore () : base ((int) DataStoreTags.NoteDataStore) { }

        /// <summary>
        /// The four sections are independent, so a message may carry any subset of them and
        /// untouched caches keep their contents.
        /// </summary>
        public void SetInfo(MsgBody msg)
        {
            if (msg.PersonInfoNtf != null)
            {
                if (msg.PersonInfoNtf.IsAll)
                {
                    personInfoDic.Clear();
                }
                
                StringBuilder sb = new StringBuilder();
                sb.Append("Set Person info  ");
                foreach (var item in msg.PersonInfoNtf.PersonInfoList)
                {
                    List<PersonValue> tempPC = new List<PersonValue>(item.PersonValueList);
                    foreach (var temp in tempPC)
                    {
                        sb.Append(string.Format(" personID:{0}, valueID:{1}, value:{2}; ", item.PersonId, temp.ValueId, temp.Value));
                    }
                    
                    // If the same id appears twice in one list, the later entry replaces the
                    // earlier one.
                    if(personInfoDic.ContainsKey(item.PersonId))
                    {
                        personInfoDic[item.PersonId] = item;
                    }
                    else
                    {
                        personInfoDic.Add(item.PersonId, item);
                    }
                }
            }

            if (msg.ImportantEventInfoNtf != null)
            {
                if (msg.ImportantEventInfoNtf.IsAll)
                {
                    importEventInfoDic.Clear();
                }
                
                foreach (var item in msg.ImportantEventInfoNtf.ImportantEventInfoList)
                {
                    if(importEventInfoDic.ContainsKey(item.Id))
                    {
                        importEventInfoDic[item.Id] = item;
                    }
                    else
                    {
                        importEventInfoDic.Add(item.Id, item);
                    }
                }
            }


            if (msg.AchievementInfoNtf != null)
            {
                if (msg.AchievementInfoNtf.IsAll)
                {
                    achievementInfoDic.Clear();
                }
                
                foreach (var item in msg.AchievementInfoNtf.AchievementInfoList)
                {
                    if(achievementInfoDic.ContainsKey(item.AchievementId))
                    {
                        achievementInfoDic[item.AchievementId] = item;
                    }
                    else
                    {
                        // Tips are raised only for ids new to the cache and only in partial
                        // notifications. IsAll clears the cache first, which would make every
                        // entry look new; the !IsAll check stops a full snapshot from raising a
                        // tip for each one. Configs marked Hide never raise a tip either.
                        achievementInfoDic.Add(item.AchievementId, item);
                        AchievementConf conf = DataConfigMgr.Instance.AchievementConfig.GetDataByKey(item.AchievementId);
                        if (conf != null && conf.RecoedShowType != RecordShowType.Hide && !msg.AchievementInfoNtf.IsAll)
                        {
                            GameTipsParam param = new GameTipsParam(GameTipsType.Achievement, "获得新成就", conf.Name);
                            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) GameEventID.EVENT_GAME_TIPS, param);
                        }
                    }
                }
                // Sent once after the whole list is applied, even when the list is empty.
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint) GameEventID.EVENT_NOTE_ACHIEVENT_REFRESH);
            }


            if (msg.HiddenStoryInfoNtf != null)
            {
                if (msg.HiddenStoryInfoNtf.IsAll)
                {
                    hiddenStoryInfoDic.Clear();
                }
                
                foreach (var item in msg.HiddenStoryInfoNtf.HiddenStoryInfoList)
                {
                    if(hiddenStoryInfoDic.ContainsKey(item.Id))
                    {
                        hiddenStoryInfoDic[item.Id] = item;
                    }
                    else
                    {
                        hiddenStoryInfoDic.Add(item.Id, item);
                    }
                }
            }
        }


        /// <summary>
        /// Returns null for ids the server has not sent.
        /// </summary>
        public PersonInfo GetPersonInfo(int id)
        {
            PersonInfo info = null;
            personInfoDic.TryGetValue(id, out info);
            return info;
        }

        public ImportantEventInfo GetImportEventInfo(int id)
        {
            ImportantEventInfo info = null;
            importEventInfoDic.TryGetValue(id, out info);
            return info;
        }

        public int GetImportEventCount()
        {
            return importEventInfoDic.Count;
        }

        /// <summary>
        /// Returns a snapshot array in dictionary enumeration order, not sorted by id.
        /// </summary>
        public AchievementInfo[] GetAchievementInfo()
        {
            return achievementInfoDic.Values.ToArray();
        }

        /// <summary>
        /// An achievement counts as unlocked only if it was received and its linked quest is either
        /// unknown to QuestDataStore or has Status &gt; 0. For example, a received achievement
        /// whose quest has Status 0 returns false.
        /// </summary>
        public bool IsUnlockAchievement(int id)
        {
            AchievementInfo info = null;
            if (achievementInfoDic.TryGetValue(id, out info))
            {
                AchievementConf conf = DataConfigMgr.Instance.AchievementConfig.GetDataByKey(info.AchievementId);
                Quest quest = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>().GetQuestInfo((int)conf.QuestId);
                return quest == null || quest.Status > 0; 
            }
            return false;
        }

        /// <summary>
        /// Gives the linked quest's Progress, or 0 when the achievement was not received or the
        /// quest is not found.
        /// </summary>
        public int GetAchievementQuestCount(int id)
        {
            AchievementInfo info = null;
            if (achievementInfoDic.TryGetValue(id, out info))
            {
                AchievementConf conf = DataConfigMgr.Instance.AchievementConfig.GetDataByKey(info.AchievementId);
                Quest quest = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>().GetQuestInfo((int)conf.QuestId);
                return quest != null ? quest.Progress : 0;
            }
            return 0;
        }

        /// <summary>
        /// Expects blockId to exist in the story tree. It takes the block's first node id and
        /// returns the first achievement config, in list order, whose NodeId equals it, or 0 when
        /// none matches.
        /// </summary>
        public int GetAchievementIdByBlockId(string blockId)
        {
            StoryLineDataStore store = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            
            StoryBlockInfo block = store.GetTree().GetBlockInfo(blockId);
            long nodeId = store.GetTree().GetNodeID(block.FirstNode);

            foreach (var item in DataConfigMgr.Instance.AchievementConfig.listData)
            {
                if ((long) item.NodeId == nodeId)
                {
                    return item.Id;
                }
            }

            return 0;
        }

        /// <summary>
        /// Unlocked here means only that the server has sent this hidden story.
        /// </summary>
        public bool IsHiddenStoryUnlock(int hiddenStoryId)
        {
            return hiddenStoryInfoDic.ContainsKey(hiddenStoryId);
        }

        /// <summary>
        /// Builds a new list from config on each call with a linear scan. It is empty when the
        /// config list is null or no entry has this PersonId.
        /// </summary>
        public List<HiddenStoryConf> GetHiddenStoryDataList(int personId)
        {
            List<HiddenStoryConf> tempList = new List<HiddenStoryConf>();
            if (DataConfigMgr.Instance.HiddenStoryConfig.listData != null)
            {
                foreach (HiddenStoryConf item in DataConfigMgr.Instance.HiddenStoryConfig.listData)
                {
                    if (item.PersonId == personId)
                    {
                        tempList.Add(item);
                    }
                }
            }

            return tempList;
        }

        /// <summary>
        /// Checks only whether any hidden story is configured for the person, unlocked or not.
        /// </summary>
        public bool IsHiddenStoryPerson(int personId)
        {
            return GetHiddenStoryDataList(personId).Count > 0;
        }


        public bool IsRedPoint()
        {
            // Short-circuits: achievements are checked only when no person has a red point.
            return IsAllPersonRedPoint() || IsAllAchievementRedPoint();
        }

        public bool IsAllPersonRedPoint()
        {
            // Only persons the server has sent are checked, not every configured person.
            foreach (var item in personInfoDic)
            {
                if (IsPersonRedPoint(item.Key))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsPersonRedPoint(int personId)
        {
            // Walks every configured hidden story of the person, but IsHiddenStoryRedPoint returns
            // false for those not yet received.
            List<HiddenStoryConf> list = GetHiddenStoryDataList(personId);
            foreach (HiddenStoryConf item in list)
            {
                if (IsHiddenStoryRedPoint(item.Id))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsHiddenStoryRedPoint(int hiddenStoryId)
        {
            HiddenStoryInfo info = null;
            // The red point is looked up through the config's RedPointId, not through the hidden
            // story id.
            if (hiddenStoryInfoDic.TryGetValue(hiddenStoryId, out info))
            {
                HiddenStoryConf conf = DataConfigMgr.Instance.HiddenStoryConfig.GetDataByKey(hiddenStoryId);
                return ClientDataStoreManger.Instance.FindOrBindDataStore<RedPointDataStore>().IsRedPoint(conf.RedPointId);
            }
            return false;
        }

        public bool IsAllAchievementRedPoint()
        {
            foreach (var item in achievementInfoDic)
            {
                if (IsAchievementRedPoint(item.Key))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsAchievementRedPoint(int achievementId)
        {
            AchievementInfo info = null;
            if (achievementInfoDic.TryGetValue(achievementId, out info))
            {
                // As with hidden stories, the red point comes from the achievement config's
                // RedPointId.
                AchievementConf conf = DataConfigMgr.Instance.AchievementConfig.GetDataByKey(achievementId);
                return ClientDataStoreManger.Instance.FindOrBindDataStore<RedPointDataStore>().IsRedPoint(conf.RedPointId);
            }
            return false;
        }



        public List<AchievementConf> GetAchievementByGroupId(int configGroupId)
        {
            List<AchievementConf> list = new List<AchievementConf>();
            foreach(AchievementConf conf in DataConfigMgr.Instance.AchievementConfig.listData)
            {
                // A configGroupId of 0 matches nothing, so it returns an empty list even if some
                // configs have GroupId 0.
                if (configGroupId != 0 && conf.GroupId == configGroupId)
                {
                    list.Add(conf);
                }
            }
            return list;
        }

        public override void ReLogin()
        {
            // The base reset runs before the four caches are emptied.
            base.ReLogin();
            personInfoDic.Clear();
            achievementInfoDic.Clear();
            hiddenStoryInfoDic.Clear();
            importEventInfoDic.Clear();
        }
    }
}
