/*
 * Keeps the player's quests and their reward lists, both keyed by quest id, as the server's
 * notifications deliver them. Quest updates are merged in, or replace everything when flagged as a
 * full list, and every update raises a UI event. Reward lists are rebuilt from scratch on each
 * notification. Reads reset an expired quest's progress and status before returning it, and
 * QuestNeedGetReward combines both maps.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Deploy;

namespace brivetor
{
    public class QuestDataStore : DataStore
    {
        Dictionary<int, Quest> questEventInfoDic = new Dictionary<int, Quest>(); //QuestId->Quest
        Dictionary<int, List<QuestRewardInfo>> questRewardInfoDic = new Dictionary<int, List<QuestRewardInfo>>();

        public QuestDataStore():base((int)DataStoreTags.QuestDataStore) 
        {
        }
        
        public void SetInfo(NtfQuestInfo info)
        {
            if (info != null)
            {
                // A full update clears old quests first; otherwise quests missing from the message
                // keep their stored state.
                if (info.IsAll)
                {
                    questEventInfoDic.Clear();
                }

                foreach (KeyValuePair<int, Quest> _kv in info.QuestMap)
                {
                    if (questEventInfoDic.ContainsKey(_kv.Key))
                    {
                        questEventInfoDic[_kv.Key] = _kv.Value;
                    }
                    else
                    {
                        questEventInfoDic.Add(_kv.Key,_kv.Value);
                    }
                }

				// Sent after every non-null update, whether full or partial.
				EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)GUIEvent.GUIEvent_QuestInfo);
            }
        }


        public void SetQuestReward(NtfQuestRewardInfo reward)
        {
            // Each reward notification replaces every list; entries with the same QuestId are
            // grouped in arrival order.
            questRewardInfoDic.Clear();

            foreach (QuestRewardInfo _info in reward.ListData)
            {
                List<QuestRewardInfo> reward_list;
                if (questRewardInfoDic.TryGetValue(_info.QuestId, out reward_list) == false)
                {
                    reward_list = new List<QuestRewardInfo>();
                    questRewardInfoDic.Add(_info.QuestId, reward_list);
                }
                reward_list.Add(_info);
            }
        }

        /// <summary>
        /// 获取任务信息
        /// </summary>
        /// <param name="questId">Quest identifier.</param>
        public Quest GetQuestInfo(int questId)
        {
            Quest info;
            questEventInfoDic.TryGetValue(questId, out info);
            
            // The timestamp is divided by 1000 before it is compared with ExpireTime. An
            // ExpireTime of 0 or less means the quest never expires.
            long cur_time = Utility.toTimeStamp(GameFramework.Instance.CurrentTime)/1000;
            if (info != null && info.ExpireTime > 0 && (cur_time - info.ExpireTime) > 0)
            {
                // The reset is written into the stored Quest, so it stays until the next SetInfo
                // replaces it.
                info.Progress = 0;
                info.Status = 0;
            }

            return info;
        }

        public List<QuestRewardInfo> GetQuestReward(int questId)
        {
        	List<QuestRewardInfo> reward_list;
            questRewardInfoDic.TryGetValue(questId, out reward_list);
            return reward_list;
        }
        
        /// <summary>
        /// 是否有任务可领取
        /// </summary>
        /// <returns></returns>
        public bool QuestNeedGetReward(int questId)
        {
            List<QuestRewardInfo> reward_list = GetQuestReward(questId);
            Quest info = GetQuestInfo(questId);
            // True only when the quest and a reward list both exist and Status is anything other
            // than 2.
            if (info != null && reward_list!=null)
            {
                return  info.Status != 2;
            }
            return false;
        }

        public override void ReLogin()
        {
            base.ReLogin();
            // Only quests are cleared; reward lists stay until the next SetQuestReward.
            questEventInfoDic.Clear();
        }
    }
}
