/*
 * Tracks reward mails sent by friends so the ranking screen can show and claim them. Friend mail
 * notifications are buffered as they arrive. GetNtfRewardMailList then rebuilds a map from sender
 * openid to that sender's rank-reward mails and empties the buffer. Lookups by sender or mail
 * index read that map, and GetRewardMailByRank picks mail indexes in leaderboard order. Claimed
 * mails reported by the server are removed until a sender has none left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonProto;
using Deploy;
using UnityEngine;

namespace brivetor
{
   /// <summary>
    /// 游戏邮件数据结构
    /// </summary>
    public class MailDataStore : DataStore
    {
        public MailDataStore():base(13)
        {
        }

        //<openid, mail> 玩家可领奖的信息
        public Dictionary<string, List<CommonProto.MailDetail>> playerRecvMailMap = new Dictionary<string, List<CommonProto.MailDetail>>();

        List<NtfMailList> cacheAllMailNtf = new List<NtfMailList>();

        #region 奖励邮箱领取

        /// <summary>
        /// Only friend-type notifications are buffered. Nothing reaches playerRecvMailMap until
        /// GetNtfRewardMailList runs.
        /// </summary>
        public void CacheNtfRewardMailList(NtfMailList mailList)
        {
            if (mailList.MailType != CommonProto.MailType.Friend)
            {
                return;
            }
            cacheAllMailNtf.Add(mailList);
        }

        public void GetNtfRewardMailList()
        {
            // The map is cleared first, so after each call it holds only mails from notifications
            // buffered since the previous call. Mails of other subtypes are skipped.
            playerRecvMailMap.Clear();
            for (int i = 0; i < cacheAllMailNtf.Count; i++)
            {
                NtfMailList mailList = cacheAllMailNtf[i];
                for (int j = 0; j < mailList.MailList.Count; j++)
                {
                    //该邮件不需要领取
                    if(mailList.MailList[j].Subtype != CommonProto.MailSubType.RankMail)
                    {
                        continue;
                    }
                    //发奖方
                    List<CommonProto.MailDetail> mailDetails = null;
                    //md5相同，数值可能变化
                    if(!playerRecvMailMap.TryGetValue(mailList.MailList[j].From, out mailDetails))
                    {
                        mailDetails = new List<MailDetail>();
                        playerRecvMailMap.Add(mailList.MailList[j].From, mailDetails);
                    }
                    mailDetails.Add(mailList.MailList[j]);
                }
            }
            cacheAllMailNtf.Clear();
        }

        //判断好友是否发奖励
        public List<CommonProto.MailDetail> JudgeRecvRewardMailByOpenid(string openid)
        {
            // Returns null when the sender has no pending reward mail.
            List<CommonProto.MailDetail> mailDetails = null;
            playerRecvMailMap.TryGetValue(openid, out mailDetails);
            return mailDetails;
        }

        public CommonProto.MailDetail RecvRewardMailCoinsByMailid(int mailID)
        {
            // Returns the first pending mail with that index across all senders, or null.
            foreach (KeyValuePair<string, List<CommonProto.MailDetail>> value in playerRecvMailMap)
            {
                for(int i = 0; i < value.Value.Count; i ++)
                {
                    if(value.Value[i].MailIndex == mailID)
                    {
                       return value.Value[i];
                    }
                }
            }
            return null;
        }

        //是否有泡泡
        public bool CanRecvRewardMailList()
        {
            if (playerRecvMailMap.Count == 0) return false;
            return true;
        }
        #endregion

        #region 获取奖励领取邮箱列表
        //获取奖励领取邮箱列表
        public List<int> GetRewardMailByRank(int getCount, List<Deploy.NtfRankList> ntfExplorationRankLists)
        {
            // Walks the exploration pages in order and collects each listed friend's mail indexes
            // until getCount is reached. A count of zero or less gives null. Example: getCount 3,
            // with the first friend holding 2 mails and the second 2, returns both of the first
            // and one of the second.
            if(getCount <= 0)
            {
                return null;
            }
            List<int> mailRewardMailIndexList = new List<int>();
            //遍历排行榜，奖励领取
            for(int i = 0; i < ntfExplorationRankLists.Count; i ++)
            {
                Deploy.NtfRankList rankList = ntfExplorationRankLists[i];
                for(int j = 0; j < rankList.RankList.Count; j ++)
                {
                    CommonProto.RankInfo rankInfo = rankList.RankList[j];
                    //好友是否赠送
                    List<CommonProto.MailDetail>  mailDetails = JudgeRecvRewardMailByOpenid(rankInfo.Openid);
                    if (mailDetails == null || mailDetails.Count == 0) continue;

                    for (int k = 0; k < mailDetails.Count; k ++)
                    {
                        mailRewardMailIndexList.Add(mailDetails[k].MailIndex);
                        if(mailRewardMailIndexList.Count >= getCount)
                        {
                            return mailRewardMailIndexList;
                        }
                    }
                }
            }
            return mailRewardMailIndexList;
        }
        #endregion

        #region 删除邮箱

        //删除领取奖励邮箱数据
        public void DeleteNtfRewardMail(int mailID)
        {
            // The match is found first and removed after the loop, because removing a key from a
            // dictionary while enumerating it throws. A sender whose list becomes empty is
            // dropped, which keeps CanRecvRewardMailList accurate.
            string toRemove = null;
            CommonProto.MailDetail itemToRemove = null;
            foreach (KeyValuePair<string, List<CommonProto.MailDetail>> value in playerRecvMailMap)
            {
                for (int i = 0; i < value.Value.Count; i++)
                {
                    if (value.Value[i].MailIndex == mailID)
                    {
                        toRemove = value.Key;
                        itemToRemove = value.Value[i];
                        break;
                    }
                }
                if(!string.IsNullOrEmpty(toRemove))
                {
                    break;
                }
            }
            if(!string.IsNullOrEmpty(toRemove) && itemToRemove != null)
            {
                playerRecvMailMap[toRemove].Remove(itemToRemove);
                if(playerRecvMailMap[toRemove].Count <= 0)
                {
                    playerRecvMailMap.Remove(toRemove);
                }
            }
        }

        public void DealRecvMailList(CSResRecvMails recvMail)
        {
            // A null or empty response returns without raising the refresh event.
            if (recvMail == null || recvMail.MailIndexList.Count == 0) return;
            for (int i = 0; i < recvMail.MailIndexList.Count; i++)
            {
                DeleteNtfRewardMail(recvMail.MailIndexList[i]);
            }
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RankUI_PlayerBaseRefresh);        
        }
        #endregion
    }
}
