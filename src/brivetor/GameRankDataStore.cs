/*
 * Caches the friend leaderboards the server sends and answers the ranking UI's queries.
 * SetRankData routes each incoming page by rank type into the exploration page list or the
 * per-chapter dictionaries, replacing any cached page with the same number. It then asks the
 * server for names and avatars of players it does not know yet. On the exploration board, the
 * local player's entry is rebuilt from PlayerDataStore and moved to the place its exploration
 * value earns. Page requests are gated by the cached page's expire time and a shared two-second
 * throttle.
 */
using Deploy;
using System;
using System.Collections.Generic;

namespace brivetor
{
    /// <summary>
    /// 游戏排行榜数据结构
    /// </summary>
    public class GameRankDataStore : DataStore
    {
        public GameRankDataStore()
            : base(10)
        {
        }

        //探索度排行榜数据
        private List<NtfRankList> ntfExplorationRankLists = new List<NtfRankList>();

        /// <summary>
        /// Most recent page received for each friend board. GetCurNtfRankListInfo hands these out,
        /// and RequestPageRankList reads TotalPageNum from them. The exploration one also carries
        /// OwnRank and OwnPage, which RankSortBySelf rewrites.
        /// </summary>
        private Deploy.NtfRankList rankCurDataByExploration;
        private NtfRankList rankCurDataByChapter;
        private NtfRankList rankCurDataByOnePass;

        //当前排行列表openid对应基础信息
        Dictionary<string, PlayerLiteInfo> rankBaseDataMap = new Dictionary<string, PlayerLiteInfo>();

        //本人信息
        public PlayerLiteInfo selfPlayerLiteInfo = new PlayerLiteInfo();

        //请求页数
        private float lastRequestPageTime = 0;
        /// <summary>
        /// Minimum gap, in the units of TimeRealtimeSinceStartup, between two sends from
        /// RequestPageRankList. lastRequestPageTime holds the time of the last send and starts at
        /// 0, so the first call is gated only by the time since startup.
        /// </summary>
        private const float maxRequestPageTime = 2f; //最多2秒发送一次请求

        //本章拉取页数
        private Dictionary<string, List<NtfRankList>> ntfSameChapterRankLists = new Dictionary<string, List<NtfRankList>>(); //本章排行榜数据

        //一本通排行数据
        private Dictionary<string, List<NtfRankList>> ntfOnePassRankLists = new Dictionary<string, List<NtfRankList>>();

        //正在请求的页数
        private List<int> requestingPageList = new List<int>();

        //今天赠送好友金币
        public List<string> ntfSendFriendList = new List<string>();
        /// <summary>
        /// Time of the last gift-list notification. DateTime.MinValue means none has arrived since
        /// login, and PassTodayRemoveList then does nothing.
        /// </summary>
        private DateTime lastSendFriendCoinsTime = DateTime.MinValue;

        #region override

        /// <summary>
        /// Drops every cached page, player info entry and gift record so a new session starts
        /// empty. selfPlayerLiteInfo and the request throttle time are left as they are.
        /// </summary>
        public override void ReLogin()
        {
            ntfExplorationRankLists.Clear();
            rankBaseDataMap.Clear();
            rankCurDataByExploration = null;
            rankCurDataByChapter = null;
            rankCurDataByOnePass = null;
            requestingPageList.Clear();
            ntfSendFriendList.Clear();
            ntfOnePassRankLists.Clear();
            ntfSameChapterRankLists.Clear();
            lastSendFriendCoinsTime = DateTime.MinValue;
        }

        #endregion

        #region #[友盟好友] 数据设置

        /// <summary>
        /// Entry point for a server rank page. Null input is ignored, and rank types other than the
        /// three friend boards fall through the switch with no effect.
        /// </summary>
        public void SetRankData(NtfRankList rankData)
        {
            if (rankData == null) return;
            
            bool isRefreshSelf = rankData.RankType == CommonProto.RankType.FriendsExploration
                || rankData.RankType == CommonProto.RankType.FriendsOnePass
                || rankData.RankType == CommonProto.RankType.FriendsSameChapter; 

            switch (rankData.RankType)
            {
                case CommonProto.RankType.FriendsExploration:
                    {
                        SetRankDataByFriendsExploration(rankData);
                        break;
                    }
                case CommonProto.RankType.FriendsOnePass:
                    {
                        SetRankDataByFriendsOnePass(rankData);
                        break;
                    }
                case CommonProto.RankType.FriendsSameChapter:
                    {
                        SetRankDataByFriendsSameChapter(rankData);
                        break;
                    }
            }
            if (isRefreshSelf)
            {
                // Runs for all three friend boards, always with FriendsExploration as the type
                // argument. Players already in the base map therefore get their Exploration copied
                // from this page, whichever board it came from.
                RefreshExplorationRankBaseInfo(rankData, CommonProto.RankType.FriendsExploration);
            }
        }

        //探索度
        public void SetRankDataByFriendsExploration(NtfRankList rankData)
        {
            // The newest page becomes the current one even when it has an earlier page number, so
            // TotalPageNum, OwnRank and OwnPage always reflect the last arrival.
            rankCurDataByExploration = rankData;

            Debug.LogError("rank_type=1==" + rankData.RankType + ",page=" + rankData.PageNum + ",totalPage=" + rankData.TotalPageNum +
                ",ownRank=" + rankData.OwnRank + ",list=" + rankData.RankList.Count + ",OwnPage=" + (rankData.OwnPage));

            RefreshRankList(ntfExplorationRankLists, rankData);
            // RefreshSelfInfo raises PlayerBaseRefresh when it succeeds. The request callback
            // event is raised here only on failure, so listeners get one of the two events.
            if (!RefreshSelfInfo())
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RankUI_RequestRankCallBack);
            }
        }

        //好友基本数据刷新
        public void SetFriendBaseData(CSResGetPlayerLiteInfo baseInfoList)
        {
            if (baseInfoList == null) return;
            Debug.LogError("SetFriendBaseData====" + baseInfoList.InfoList.Count);
            // Upserts by Openid, so a later entry for the same openid, in this response or a later
            // one, replaces the earlier one.
            for (int i = 0; i < baseInfoList.InfoList.Count; i ++)
            {
                PlayerLiteInfo info = baseInfoList.InfoList[i];
                if (rankBaseDataMap.ContainsKey(info.Openid))
                {
                    rankBaseDataMap[info.Openid] = info;
                }
                else
                {
                    rankBaseDataMap.Add(info.Openid, info);
                }
            }

            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RankUI_PlayerBaseRefresh);
        }

        //获取排行榜人物名字和头像
        private void RefreshExplorationRankBaseInfo(NtfRankList rankData, CommonProto.RankType rankType)
        {
            // Collects openids not yet in the base map, skipping the local player and duplicates,
            // so one batched request covers the whole page.
            List<string> reqRankList = new List<string>();

            for (int i=0; i < rankData.RankList.Count; i ++)
            {
                string openid = rankData.RankList[i].Openid;
                if (openid == ApolloWrapper.Login.CurOpenId) continue;
                if (!rankBaseDataMap.ContainsKey(openid))
                {
                    if (!reqRankList.Contains(openid))
                    {
                        reqRankList.Add(openid);
                    }
                }
                else if (rankType == CommonProto.RankType.FriendsExploration)
                {
                    rankBaseDataMap[openid].Exploration = rankData.RankList[i].Exploration;
                }
            }
            // No request is sent when every player on the page is already known.
            if (reqRankList.Count > 0)
            {
                Debug.LogError("reqRankList==" + reqRankList.Count);
                GameNetHandler.Instance.NetWorkChannel.GameGetFriendBaseReq(reqRankList);
            }
        }

        public void SetRankDataByFriendsOnePass(NtfRankList rankData)
        {
            rankCurDataByOnePass = rankData;
            Debug.LogError("rank_type=2==" + rankData.RankType + ",page=" + rankData.PageNum + ",totalPage=" + rankData.TotalPageNum +
    ",ownRank=" + rankData.OwnRank + ",list=" + rankData.RankList.Count + ",OwnPage=" + rankData.OwnPage);


            List<NtfRankList> curNtfRankList;
            string chapterID = rankData.ChapterId;
            // Pages are cached per chapter. A page without a chapter id is logged and dropped,
            // although it has already become the current one-pass page above.
            if (string.IsNullOrEmpty(chapterID))
            {
                Debug.LogError("chapterID is null=============!!!rank_type=2==" + rankData.RankType + ",page=" + rankData.PageNum + ",totalPage=" + rankData.TotalPageNum +
   ",ownRank=" + rankData.OwnRank + ",list=" + rankData.RankList.Count + ",OwnPage=" + rankData.OwnPage);
                return;
            }
            // The first page for a chapter creates that chapter's list, and later pages reuse it.
            if (!ntfOnePassRankLists.ContainsKey(chapterID))
            {
                curNtfRankList = new List<NtfRankList>();
                ntfOnePassRankLists.Add(chapterID, curNtfRankList);
            }
            else
            {
                curNtfRankList = ntfOnePassRankLists[chapterID];
            }

            RefreshRankList(curNtfRankList, rankData);
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RankUI_RequestRankCallBack);
        }

        /// <summary>
        /// Makes sure the local player appears in a chapter's cached one-pass board. Nothing
        /// happens when the chapter is not cached or the player is already listed; otherwise a new
        /// entry is appended to the last cached page.
        /// </summary>
        public void InsertSlefToOnePassRankList(string chapterId)
        {
            if(!ntfOnePassRankLists.ContainsKey(chapterId))
            {
                Debug.LogError("ntfOnePassRankLists not contain chapterId = " + chapterId);
                return;
            }
            List<NtfRankList> curCacheLists = ntfOnePassRankLists[chapterId];
            if(curCacheLists == null)
            {
                return;
            }
            CommonProto.RankInfo info = GetOpenidRankInfoInRankList(curCacheLists, ApolloWrapper.Login.CurOpenId);
            if(info != null)
            {
                return;
            }
            int ownpage = 0;
            if(curCacheLists.Count != 0)
            {
                // Uses the last page in the list, which is the most recently added page number and
                // not necessarily the highest.
                ownpage = curCacheLists.Count - 1;
            }
            CommonProto.RankInfo rankInfo = new CommonProto.RankInfo();
            rankInfo.Openid = ApolloWrapper.Login.CurOpenId;
            // The new entry copies the Rank of the page's current last entry, so the two tie. On
            // an empty page, Rank keeps the value a new RankInfo has.
            if(curCacheLists[ownpage].RankList.Count > 0)
            {
                //+1应该没用 否则应该名词是 noRankNum
                rankInfo.Rank = curCacheLists[ownpage].RankList[curCacheLists[ownpage].RankList.Count-1].Rank;
            }
            curCacheLists[ownpage].RankList.Add(rankInfo);
        }

        public void SetRankDataByFriendsSameChapter(NtfRankList rankData)
        {
            rankCurDataByChapter = rankData;
            Debug.LogError("rank_type=3==" + rankData.RankType + ",page=" + rankData.PageNum + ",totalPage=" + rankData.TotalPageNum +
     ",ownRank=" + rankData.OwnRank + ",list=" + rankData.RankList.Count + ",OwnPage=" + rankData.OwnPage + ",rankData=" + rankData.ChapterId);

            List<NtfRankList> curNtfRankList = null;
            string chapterID = rankData.ChapterId;
            if (string.IsNullOrEmpty(chapterID))
            {
                Debug.LogError("chapterID is null=============!!!rank_type=3==" + rankData.RankType + ",page=" + rankData.PageNum + ",totalPage=" + rankData.TotalPageNum +
    ",ownRank=" + rankData.OwnRank + ",list=" + rankData.RankList.Count + ",OwnPage=" + rankData.OwnPage);
                return;
            }
            if (!ntfSameChapterRankLists.ContainsKey(chapterID))
            {
                curNtfRankList = new List<NtfRankList>();
                ntfSameChapterRankLists.Add(chapterID, curNtfRankList);
            }
            else
            {
                curNtfRankList = ntfSameChapterRankLists[chapterID];
            }

            RefreshRankList(curNtfRankList, rankData);
            // The chapter board is shown without the local player, so after the page is stored the
            // player's entry is taken out of the cached pages.
            RemoveSelfInChapterRank(curNtfRankList, chapterID);
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RankUI_RequestRankCallBack);
        }

        /// <summary>
        /// Searches pages in list order, removes only the first entry with the local openid, then
        /// stops. A null list is ignored.
        /// </summary>
        private void RemoveSelfInChapterRank(List<NtfRankList> rankList, string chapterID)
        {
            if (rankList == null) return;
            for (int h = 0; h < rankList.Count; h++)
            {
                for (int k = 0; k < rankList[h].RankList.Count; k++)
                {
                    if (rankList[h].RankList[k].Openid == ApolloWrapper.Login.CurOpenId)
                    {
                        rankList[h].RankList.RemoveAt(k);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 随机三个好友
        /// </summary>
        /// <param name="rankList"></param>
        /// <returns></returns>
        public List<CommonProto.RankInfo> GetRandomThreeFriends(List<NtfRankList> rankList)
        {
            List<CommonProto.RankInfo> cacheList = new List<CommonProto.RankInfo>();
            // When there are three or fewer entries, all of them are returned in page order.
            // Otherwise three distinct positions are drawn from the flattened list.
            int friendCount = GetRankListFriendCount(rankList) ;
            if (friendCount <= 3)
            {
                for (int h = 0; h < rankList.Count; h++)
                {
                    for (int k = 0; k < rankList[h].RankList.Count; k++)
                    {
                        cacheList.Add(rankList[h].RankList[k]);
                    }
                }
            }
            else
            {
                System.Random random = new System.Random();
                List<int> randomArray = new List<int>();
                for (int i = 0; i < friendCount; i ++)
                {
                    randomArray.Add(i);
                }
                // Each draw picks from the remaining pool and then removes that position, so no
                // entry repeats. Example: with 5 entries the pool is 0..4; drawing index 2 yields
                // position 2 and leaves 0,1,3,4 for the next draw.
                for (int j = 0; j < 3; j ++)
                {
                    int index = random.Next(0, randomArray.Count);
                    int randIndex = randomArray[index];
                    CommonProto.RankInfo random3Info = GetRankListIndex(rankList, randIndex);
                    if (random3Info != null)
                    {
                        cacheList.Add(random3Info);
                    }
                    randomArray.RemoveAt(index);
                }
            }
            return cacheList;
        }

        /// <summary>
        /// Maps a position in the concatenation of all pages, in list order, to its entry. Example:
        /// pages of 2 and 3 entries with randIndex 3 give the second entry of the second page. A
        /// position past the end returns null.
        /// </summary>
        private CommonProto.RankInfo GetRankListIndex(List<NtfRankList> rankList, int randIndex)
        {
            int index = 0;
            for (int h = 0; h < rankList.Count; h++)
            {
                for (int k = 0; k < rankList[h].RankList.Count; k++)
                {
                    if (randIndex == index)
                    {
                        return rankList[h].RankList[k];
                    }
                    index++;
                }
            }
            return null;
        }
        #endregion

        #region #[友盟好友] 数据获取

        /// <summary>
        /// Dispatches to the cache for the rank type. The chapter id is used only by the two
        /// chapter boards, and any other type gives null.
        /// </summary>
        public List<NtfRankList> GetNtfRankLists(CommonProto.RankType rankType, string chapterID = null)
        {
            if (rankType == CommonProto.RankType.FriendsOnePass)
            {
                return GetNtfOnePassRankLists(chapterID);
            }
            else if (rankType == CommonProto.RankType.FriendsSameChapter)
            {
                return GetNtfSameChapterRankLists(chapterID);
            }
            else if (rankType == CommonProto.RankType.FriendsExploration)
            {
                return GetNtfExplorationRankLists();
            }
            return null;
        }

        public Deploy.NtfRankList GetCurNtfRankListInfo(CommonProto.RankType rankType)
        {
            if (rankType == CommonProto.RankType.FriendsOnePass)
            {
                return rankCurDataByOnePass;
            }
            else if (rankType == CommonProto.RankType.FriendsSameChapter)
            {
                return rankCurDataByChapter;
            }
            else if (rankType == CommonProto.RankType.FriendsExploration)
            {
                return rankCurDataByExploration;
            }
            return null;
        }

        //获取探索度列表
        public List<NtfRankList> GetNtfExplorationRankLists()
        {
            return ntfExplorationRankLists;
        }

        /// <summary>
        /// Returns one chapter's cached pages, or null when the id is empty or that chapter has not
        /// been received.
        /// </summary>
        public List<NtfRankList> GetNtfOnePassRankLists(string chapterID)
        {
            if (string.IsNullOrEmpty(chapterID))
            {
                Debug.LogError("GetNtfOnePassRankLists by chapterID == null!");
                return null;
            }
            if (ntfOnePassRankLists.ContainsKey(chapterID))
            {
                return ntfOnePassRankLists[chapterID];
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the one-pass version, against the same-chapter cache.
        /// </summary>
        public List<NtfRankList> GetNtfSameChapterRankLists(string chapterID)
        {
            if (string.IsNullOrEmpty(chapterID))
            {
                Debug.LogError("GetNtfSameChapterRankLists by chapterID == null!");
                return null;
            }
            if (ntfSameChapterRankLists.ContainsKey(chapterID))
            {
                return ntfSameChapterRankLists[chapterID];
            }
            return null;
        }

        //获取好友个数
        public int GetRankListFriendCount(List<NtfRankList> rankList)
        {
            // Total entries over all pages. The list must not be null.
            int friendCount = 0;
            for (int i = 0; i < rankList.Count; i++)
            {
                friendCount += rankList[i].RankList.Count;
            }
            return friendCount;
        }

        //获取本人排名
        public int GetSelfRank()
        {
            // Returns -1 when no exploration page has arrived yet.
            if (rankCurDataByExploration == null)
            {
                Debug.LogError("self info is null !!! rankCurData== null");
                return -1;
            }
            return rankCurDataByExploration.OwnRank;
        }

        public Deploy.NtfRankList GetPageRankInfo(CommonProto.RankType rankType, int page, string chapterID = null)
        {
            // Finds a cached page by its page number with a linear scan. Returns null when the
            // board or the page is not cached.
            List<NtfRankList> curNtfRankList = GetNtfRankLists(rankType, chapterID);
            if (curNtfRankList == null) return null;
            for (int i = 0; i < curNtfRankList.Count; i ++)
            {
                if (curNtfRankList[i].PageNum == page)
                {
                    return curNtfRankList[i];
                }
            }
            return null;
        }

        //根据openid获取排行榜数据
        public CommonProto.RankInfo GetOpenidRankInfoInRankList(List<NtfRankList> rankList, string openid)
        {
            // Linear search over all pages that returns the first entry with the openid. Returns
            // null for an empty openid, a null list or no match.
            if (string.IsNullOrEmpty(openid))
            {
                Debug.LogError("openid is null!!!");
                return null;
            }
            if(rankList == null)
            {
                Debug.LogError("rankList is null!!!");
                return null;
            }

            for (int i = 0; i < rankList.Count; i ++)
            {
                for (int j = 0; j < rankList[i].RankList.Count; j ++)
                {
                    if (rankList[i].RankList[j].Openid == openid)
                    {
                        return rankList[i].RankList[j];
                    }
                }
            }
            return null;
        }

        //获取好友基础信息
        public PlayerLiteInfo GetPlayerBaseInfo(string openid)
        {
            // The local player is served from selfPlayerLiteInfo, which RefreshSelfInfo fills,
            // rather than from the server-fed map.
            if (openid == ApolloWrapper.Login.CurOpenId) return selfPlayerLiteInfo;
            if (!string.IsNullOrEmpty(openid) && rankBaseDataMap.ContainsKey(openid)){
                return rankBaseDataMap[openid];
            }
            return null;
        }

        #endregion

        #region #[友盟好友] 排行榜请求

        //请求排行榜，服务器没有新的信息，可能为空
        public bool RequestPageRankList(CommonProto.RankType rankType, int page, string chapterID = null)
        {
            // Returns true only when a request was actually sent. Page 1 is always allowed; a
            // higher page needs a current page whose TotalPageNum is at least the requested
            // number. Example: with TotalPageNum 4, page 5 is refused and page 3 passes on to the
            // expiry check.
            NtfRankList rankCurData = GetCurNtfRankListInfo(rankType);
            if (page < 1 || ((page != 1) && (rankCurData == null || (page != 1 && page > rankCurData.TotalPageNum))))
                return false;

            // A page that is already cached is requested again only after its ExpireTime has
            // passed.
            Deploy.NtfRankList pageRankInfo = GetPageRankInfo(rankType, page);
            if(pageRankInfo != null)
            {
                //请求频繁
                if (!IsOverTimeCurTime(pageRankInfo.ExpireTime)) return false;
            }
            // The throttle is shared by all boards. A send within two seconds of the previous one
            // is refused, and the timestamp is updated only when a request goes out.
            if(GameFramework.Instance.TimeRealtimeSinceStartup - lastRequestPageTime <= maxRequestPageTime)
            {
                return false;
            }
            lastRequestPageTime = GameFramework.Instance.TimeRealtimeSinceStartup;

            GameNetHandler.Instance.NetWorkChannel.GameGetRankReq(rankType, page, chapterID);
            return true;
        }

        /// <summary>
        /// Chapter variant that checks only the cached page's expiry, with no page bounds and no
        /// throttle.
        /// </summary>
        public bool RequestPageChapterRanklist(CommonProto.RankType rankType, int page, string chapterID = null)
        {
            Deploy.NtfRankList pageRankInfo = GetPageRankInfo(rankType, page, chapterID);
            if (pageRankInfo != null)
            {
                //请求频繁
                if (!IsOverTimeCurTime(pageRankInfo.ExpireTime)) return false;
            }
            GameNetHandler.Instance.NetWorkChannel.GameGetRankReq(rankType, page, chapterID);
            return true;
        }

        //刷新自己信息
        public bool RefreshSelfInfo()
        {
            // Rebuilds the local player's display info from PlayerDataStore, keeping the old
            // nickname or picture when the new one is empty, then syncs the exploration value into
            // the exploration board. Returns false when player data or the current exploration
            // page is missing.
            selfPlayerLiteInfo.Openid = ApolloWrapper.Login.CurOpenId;
            //昵称
            PlayerDataStore playerDataStroe = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            if (playerDataStroe == null ||playerDataStroe.RoleData == null) { Debug.LogError("RefreshSelfInfo==PlayerDataStore ds is === " + playerDataStroe); return false; }
            if (!string.IsNullOrEmpty(playerDataStroe.NickName))
            {
                selfPlayerLiteInfo.Nick = playerDataStroe.NickName;
            }

            //头像
            if (!string.IsNullOrEmpty(playerDataStroe.ImageUrl))
            {
                selfPlayerLiteInfo.Pic = playerDataStroe.ImageUrl;
            }
            //探索度
            selfPlayerLiteInfo.Exploration = (int)playerDataStroe.RoleData.CompletePercent.WholePercent;
            if (rankCurDataByExploration == null) return false;
            CommonProto.RankInfo item = GetOpenidRankInfoInRankList(ntfExplorationRankLists, ApolloWrapper.Login.CurOpenId);
            if (item !=null )
            {
                item.Exploration = selfPlayerLiteInfo.Exploration;
            }
            // Re-sorts only when the player's own page is at most one past the number of cached
            // pages. Example: OwnPage 3 with two pages cached gives 2 <= 2, so the sort runs; with
            // one page cached it does not.
            if (rankCurDataByExploration.OwnPage - 1 <= ntfExplorationRankLists.Count)
            {
                RankSortBySelf();
            }
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RankUI_PlayerBaseRefresh);
            return true;
        }

        /// <summary>
        /// Moves the local entry to where its exploration value ranks among the cached pages. The
        /// scan walks pages in list order and skips the rest of a page once an entry's Rank exceeds
        /// OwnRank, so only entries ranked at or above the player are candidates. It stops at the
        /// first candidate whose exploration is lower than the player's.
        /// </summary>
        public void RankSortBySelf()
        {
            bool find = false;
            //具体位置
            int findIndex = 0;
            int findIndex2 = 0;
            //获取当前位置以及何时改插入
            for (int i = 0; i < ntfExplorationRankLists.Count && !find; i++)
            {
                for (int j = 0; j < ntfExplorationRankLists[i].RankList.Count; j++)
                {
                    //如果比当前排名小 跳出
                    if (rankCurDataByExploration.OwnRank < ntfExplorationRankLists[i].RankList[j].Rank)
                    {
                        break;
                    }
                    if (selfPlayerLiteInfo.Exploration > ntfExplorationRankLists[i].RankList[j].Exploration)
                    {
                        //处理刚好填满还是有多余的情况
                        if (rankCurDataByExploration.OwnPage > ntfExplorationRankLists.Count)
                        {
                            //添加到末端
                            if (rankCurDataByExploration.OwnPage == ntfExplorationRankLists[i].PageNum)
                            {
                                return;
                            }
                            else
                            {
                                findIndex = i;
                                findIndex2 = j;
                            }
                        }
                        else
                        {
                            findIndex = i;
                            findIndex2 = j;
                        }
                        find = true;
                        break;
                    }
                }
            }
            // If no candidate has lower exploration, the current position stands.
            if (!find)
            {
                return;
            }

            //先移除自身
            CommonProto.RankInfo info = RemoveDataInRankList(ApolloWrapper.Login.CurOpenId);
            if(info == null)
            {
                info = new CommonProto.RankInfo();
                info.Openid = ApolloWrapper.Login.CurOpenId;
                info.Exploration = selfPlayerLiteInfo.Exploration;
            }
            
            //在排名之前插入rankInfo
            if(ntfExplorationRankLists.Count > findIndex
                && ntfExplorationRankLists[findIndex].RankList.Count > findIndex2)
            {
                ntfExplorationRankLists[findIndex].RankList.Insert(findIndex2, info);
            }
            else
            {
                Debug.LogError("RankSortBySelf==== i=" + findIndex + ",j=" + findIndex2
                    + ",ntfExplorationRankLists.Count===" + ntfExplorationRankLists.Count + ",cur page list count="
                    + ntfExplorationRankLists[findIndex].RankList.Count);
                return;
            }

            //重新设置rank
            int j1 = 1;
            for (int i = 0; i < ntfExplorationRankLists.Count; i++)
            {
                for (int j = 0; j < ntfExplorationRankLists[i].RankList.Count; j++)
                {
                    ntfExplorationRankLists[i].RankList[j].Rank = j1++;
                }
            }
            rankCurDataByExploration.OwnRank = info.Rank;
            rankCurDataByExploration.OwnPage = ntfExplorationRankLists[findIndex].PageNum;
        }

        /// <summary>
        /// Removes and returns the first exploration entry with that openid. Logs and returns null
        /// when none is found.
        /// </summary>
        public CommonProto.RankInfo RemoveDataInRankList(string openid)
        {
            CommonProto.RankInfo rankInfo = null;
            for (int i = 0; i < ntfExplorationRankLists.Count; i++)
            {
                for (int j = 0; j < ntfExplorationRankLists[i].RankList.Count; j++)
                {
                    if(ntfExplorationRankLists[i].RankList[j].Openid == openid)
                    {
                        rankInfo = ntfExplorationRankLists[i].RankList[j];
                        ntfExplorationRankLists[i].RankList.RemoveAt(j);
                        return rankInfo;
                    }
                }
            }
            Debug.LogError("Not find openid = " + openid + " In RankList!");
            return rankInfo;
        }

        /// <summary>
        /// Returns the position in the exploration list of the page with that number, or -1 when it
        /// is not cached.
        /// </summary>
        public int GetPageRankIndex(int page)
        {
            for (int i = 0; i < ntfExplorationRankLists.Count; i ++)
            {
                if (ntfExplorationRankLists[i].PageNum == page) return i;
            }
            return -1;
        }

        /// <summary>
        /// Stores a page so each page number appears once. A cached page with the same PageNum is
        /// replaced at the same position; otherwise the page is appended, so list order follows
        /// first arrival rather than page number.
        /// </summary>
        public void RefreshRankList(List<NtfRankList> rankList, NtfRankList rankData)
        {
            int removeIndex = -1;
            for (int i = 0; i < rankList.Count; i++)
            {
                if (rankList[i].PageNum == rankData.PageNum)
                {
                    removeIndex = i;
                }
            }
            if (removeIndex > -1)
            {
                rankList.RemoveAt(removeIndex);
                rankList.Insert(removeIndex, rankData);
            }
            else
            {
                rankList.Add(rankData);
            }
        }

        /// <summary>
        /// Returns the cached exploration page with that number, or null.
        /// </summary>
        public NtfRankList GetPageRank(int page)
        {
            for (int i = 0; i < ntfExplorationRankLists.Count; i++)
            {
                if (ntfExplorationRankLists[i].PageNum == page)
                {
                    return ntfExplorationRankLists[i];
                }
            }
            return null;
        }

        public int GetAllRankListCount(CommonProto.RankType rankType, string chapterID = null)
        {
            // Counts entries over all cached pages of a board, and returns 0 when the board has no
            // cache.
            List<NtfRankList> curNtfRankList = GetNtfRankLists(rankType, chapterID);
            if (curNtfRankList == null) return 0;
            int count = 0;
            for (int i = 0; i < curNtfRankList.Count; i++)
            {
                count += curNtfRankList[i].RankList.Count;
            }
            return count;
        }

        /// <summary>
        /// 作用是否过了服务器可以刷新的时间
        /// </summary>
        /// <param name="refreshTime"></param>
        /// <returns>返回 true则过了刷新时间</returns>
        public bool IsOverTimeCurTime(long refreshTime)
        {
            // The current time's timestamp is divided by 1000 before it is compared with the
            // server time. Equal values still count as not expired.
            long curTime = Utility.toTimeStamp(GameFramework.Instance.CurrentTime) / 1000;
            if(curTime > refreshTime) return true;
            return false;
        }
        #endregion

        #region #[友盟赠送好友锦囊] 
        public void SetntfSendFriendList(NtfSendFriendList sendFriendList)
        {
            // Merges the gifted openids without duplicates and records when the notification
            // arrived. PassTodayRemoveList uses that time to reset the list on a new day.
            Debug.LogError("sendFriendList.FriendList.Count====="+ sendFriendList.FriendList.Count);
            for (int i = 0; i < sendFriendList.FriendList.Count; i++)
            {
                if (!ntfSendFriendList.Contains(sendFriendList.FriendList[i]))
                {
                    ntfSendFriendList.Add(sendFriendList.FriendList[i]);
                }
            }
            lastSendFriendCoinsTime = GameFramework.Instance.CurrentTime;
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RankUI_PlayerBaseRefresh);
        }

        public bool IsSendedFriendCoins(string openid)
        {
            if (ntfSendFriendList.Contains(openid))
                return true;
            return false;
        }

        public bool HasSendFriendCoins()
        {
            // Reports whether any friend on the exploration board is still ungifted. One entry is
            // taken to be the player, hence the minus one. Example: 5 entries and 4 gifted give 4
            // <= 4, so the result is false.
            int friendCount = 0;
            for (int i = 0; i < ntfExplorationRankLists.Count; i++)
            {
                friendCount += ntfExplorationRankLists[i].RankList.Count;
            }
            //自身没有赠送按钮
            if (friendCount - 1 <= ntfSendFriendList.Count) return false;
            return true;
        }

        public void PassTodayRemoveList()
        {
            // Clears the gifted list once the current date is later than the date of the last gift
            // notification. Does nothing before any notification has arrived.
            if (lastSendFriendCoinsTime == DateTime.MinValue) return;
            if (GameFramework.Instance.CurrentTime.Date > lastSendFriendCoinsTime.Date)
            {
                ntfSendFriendList.Clear();
            }
        }
        #endregion
    }
}
