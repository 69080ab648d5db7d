/*
 * Caches the latest rank list for each of eleven RankTypes plus one statistics snapshot, and
 * notifies subscribers by key when either arrives. Freshness lives in each list's ExpireTime:
 * CheckIsExpire compares it with the current time, and SetExpire zeroes it so the list reads as
 * expired. SetStatisticsData expires the egg and flower lists whose matching counters changed, and
 * expires the three exploration lists whenever the snapshot differs. UpdateActorRankList expires
 * the actor lists after a do-call response. ReLogin drops every rank list but keeps the snapshot.
 */
using UnityEngine;
using Deploy;
using System;

using CommonProto;

namespace brivetor
{
    public class WorldRankDataStore : DataStore
    {
        #region 多世界鸡蛋榜
        private NtfRankList m_explorRankLists; //类型1探索度榜单。开放时间内所有探索其他人信道的值（使用内部时间戳）总和。
        private NtfRankList m_explorDayRankLists; //类型1探索度榜单。开放时间当天所有探索其他人信道的值（使用内部时间戳）总和。
        private NtfRankList m_explorWeekRankLists; //类型1探索度榜单。开放时间当周所有探索其他人信道的值（使用内部时间戳）总和。

        private NtfRankList m_flowerRankLists; //类型5鲜花榜单。开放时间内该角色获得的鲜花累计总数量。
        private NtfRankList m_flowerDayRankLists; //类型5鲜花榜单。开放时间当天该角色获得的鲜花累计总数量。
        private NtfRankList m_flowerWeekRankLists; //类型5鲜花榜单。开放时间当周该角色获得的鲜花累计总数量。

        private NtfRankList m_eggRankLists; //类型7鸡蛋榜单。开放时间内该角色获得的鸡蛋累计总数量。
        private NtfRankList m_eggDayRankLists; //类型7鸡蛋榜单。开放时间当天该角色获得的鸡蛋累计总数量。
        private NtfRankList m_eggWeekRankLists; //类型7鸡蛋榜单。开放时间当周该角色获得的鸡蛋累计总数量。

        private NtfRankList m_actorFlowerRankLists; //类型9剧情人物鲜花榜。开放时间内该剧情人物获得的鲜花累计总数量降序
        private NtfRankList m_actorEggRankLists; //类型10剧情人物鸡蛋榜。开放时间内该剧情人物获得的鸡蛋累计总数量。
#endregion
        /// <summary>
        /// Null before the first SetStatisticsData; that null is what marks a first set.
        /// </summary>
        private NtfStatisticsData m_statisticsData;

        public WorldRankDataStore() : base(18) { }
        /// <summary>
        /// A null snapshot is logged and stored as null, so the next non-null call counts as a
        /// first set and expires every cached list.
        /// </summary>
        public void SetStatisticsData(NtfStatisticsData statisticsData)
        {
            if(statisticsData == null)
            {
                Debug.LogError("SetStatisticsData statisticsData is null");
                m_statisticsData = statisticsData;
                return;
            }
            // On a first set, every existing egg and flower list is expired because there are no
            // earlier counts to compare. Later, a list is expired only when its own counter
            // changed: a new EggDayCount expires only the daily egg list.
            var isFirstSetData = m_statisticsData == null; //登录时的第一次数据
            // A snapshot equal to the stored one, by Equals, causes no expiry and no notification.
            if (m_statisticsData == null || !m_statisticsData.Equals(statisticsData))
            {
                if (isFirstSetData || m_statisticsData.EggDayCount != statisticsData.EggDayCount)
                {
                    SetExpire(m_eggDayRankLists);
                }
                if (isFirstSetData || m_statisticsData.EggWeekCount != statisticsData.EggWeekCount)
                {
                    SetExpire(m_eggWeekRankLists);
                }
                if (isFirstSetData || m_statisticsData.EggTotalCount != statisticsData.EggTotalCount)
                {
                    SetExpire(m_eggRankLists);
                }

                if (isFirstSetData || m_statisticsData.FlowerDayCount != statisticsData.FlowerDayCount)
                {
                    SetExpire(m_flowerDayRankLists);
                }
                if (isFirstSetData || m_statisticsData.FlowerWeekCount != statisticsData.FlowerWeekCount)
                {
                    SetExpire(m_flowerWeekRankLists);
                }
                if (isFirstSetData || m_statisticsData.FlowerTotalCount != statisticsData.FlowerTotalCount)
                {
                    SetExpire(m_flowerRankLists);
                }
                //探索度

                SetExpire(m_explorRankLists);
                // Exploration lists have no counter in the snapshot, so they are expired on every
                // changed snapshot.
                SetExpire(m_explorDayRankLists);
                SetExpire(m_explorWeekRankLists);

                // Stored only after the comparisons, because they read the previous snapshot.
                m_statisticsData = statisticsData;

                RefreshSubscribers("NtfStatisticsData", 0);
            }
        }
        public NtfStatisticsData GetStatisticsData()
        {
            return m_statisticsData;
        }
        private void RefreshLocalRank(NtfStatisticsData statisticsData)
        {

        }
        /// <summary>
        /// Replaces the cached list for its type, then notifies under the RankType name. An
        /// unmatched type is stored nowhere but still notifies. GlobalExploration goes to the day
        /// field and GlobalContribution to the total field; GetRankListsByRankType reads back with
        /// the same pairing, so each type round-trips.
        /// </summary>
        public void SetRankData(NtfRankList rankData)
        {
            if (rankData == null)
            {
                return;
            }
            switch (rankData.RankType)
            {
                case RankType.GlobalExploration:    //探索度_按世界,总榜。
                    {
                        m_explorDayRankLists = rankData;
                    }
                    break;
                case RankType.GlobalContribution:    //探索度_今日
                    {
                        m_explorRankLists = rankData;
                    }
                    break;
                case RankType.GlobalWeekContribution: //探索度_本周
                    {
                        m_explorWeekRankLists = rankData;
                    }
                    break;
                case RankType.GlobalPlayerFlower:    //鲜花总榜类型5
                    {
                        m_flowerRankLists = rankData;
                    }
                    break;
                case RankType.GlobalPlayerDayFlower: //鲜花总榜类型5当天
                    {
                        m_flowerDayRankLists = rankData;
                    }
                    break;
                case RankType.GlobalPlayerWeekFlower: //鲜花总榜类型5本周
                    {
                        m_flowerWeekRankLists = rankData;
                    }
                    break;
                case RankType.GlobalPlayerEgg: //鸡蛋世界榜总榜
                    {
                        m_eggRankLists = rankData;
                    }
                    break;
                case RankType.GlobalPlayerDayEgg: //鸡蛋世界榜今日
                    {
                        m_eggDayRankLists = rankData;
                    }
                    break;
                case RankType.GlobalPlayerWeekEgg: //鸡蛋世界榜本周
                    {
                        m_eggWeekRankLists = rankData;
                    }
                    break;
                case RankType.GlobalActorFlower:
                    {
                        m_actorFlowerRankLists = rankData;
                    }
                    break;
                case RankType.GlobalActorEgg:
                    {
                        m_actorEggRankLists = rankData;
                    }
                    break;
                default:
                    break;
            }
            RefreshSubscribers(rankData.RankType.ToString(), 0);
        }

        /// <summary>
        /// Returns null when nothing has been cached for the type or the type is not one of the
        /// eleven handled.
        /// </summary>
        public NtfRankList GetRankData(RankType rankType)
        {
            NtfRankList rankList = GetRankListsByRankType(rankType);
            return rankList;
        }

        private NtfRankList GetRankListsByRankType(RankType rankType)
        {
            NtfRankList rankList = null;
            switch (rankType)
            {
                case RankType.GlobalContribution:
                    rankList = m_explorRankLists;
                    break;
                case RankType.GlobalWeekContribution:
                    rankList = m_explorWeekRankLists;
                    break;
                case RankType.GlobalExploration:
                    rankList = m_explorDayRankLists;
                    break;
                case RankType.GlobalPlayerFlower:
                    rankList = m_flowerRankLists;
                    break;
                case RankType.GlobalPlayerDayFlower:
                    rankList = m_flowerDayRankLists;
                    break;
                case RankType.GlobalPlayerWeekFlower:
                    rankList = m_flowerWeekRankLists;
                    break;
                case RankType.GlobalPlayerEgg:
                    rankList = m_eggRankLists;
                    break;
                case RankType.GlobalPlayerDayEgg:
                    rankList = m_eggDayRankLists;
                    break;
                case RankType.GlobalPlayerWeekEgg:
                    rankList = m_eggWeekRankLists;
                    break;
                case RankType.GlobalActorEgg:
                    rankList = m_actorEggRankLists;
                    break;
                case RankType.GlobalActorFlower:
                    rankList = m_actorFlowerRankLists;
                    break; 
                default:
                    break;
            }
            return rankList;
        }

        /// <summary>
        /// The statistics snapshot is not cleared, so the next snapshot is compared with the one
        /// from before ReLogin.
        /// </summary>
        public override void ReLogin()
        {
            base.ReLogin();
            m_explorDayRankLists = null;
            m_explorRankLists = null;
            m_explorWeekRankLists = null;
            m_flowerRankLists = null;
            m_flowerDayRankLists = null;
            m_flowerWeekRankLists = null;
            m_eggRankLists = null;
            m_eggDayRankLists = null;
            m_eggWeekRankLists = null;
            m_actorFlowerRankLists = null;
            m_actorEggRankLists = null;
        }

        /// <summary>
        /// A null list counts as expired after logging. The current time goes through
        /// Utility.toTimeStamp and is divided by 1000, and the list is expired only when that value
        /// is strictly greater than ExpireTime. A zeroed ExpireTime therefore reads as expired for
        /// any positive current value.
        /// </summary>
        public bool CheckIsExpire(NtfRankList rankLists)
        {
            if(rankLists == null)
            {
                Debug.LogError("CheckIsExpire rankLists is null");
                return true;
            }
            long currentTS = Utility.toTimeStamp(GameFramework.Instance.CurrentTime) / 1000;
            return currentTS > rankLists.ExpireTime;
        }

        /// <summary>
        /// Null lists are ignored. The cached object is changed in place, so any holder of the same
        /// reference sees it expired.
        /// </summary>
        private void SetExpire(NtfRankList rankLists)
        {
            if (rankLists == null) return;
            rankLists.ExpireTime = 0;
        }


        #region CallActor 响应后更新
        /// <summary>
        /// A positive EggCount expires the actor egg list and a positive FlowerCount expires the
        /// actor flower list; both can happen in one call. No notification is sent here.
        /// </summary>
        public void UpdateActorRankList(CSResDoCall doCallRes){
            if(doCallRes.EggCount > 0)
            {
                SetExpire(m_actorEggRankLists);
            }
            if(doCallRes.FlowerCount > 0)
            {
                SetExpire(m_actorFlowerRankLists);
            }
        }
        #endregion

    }
}
