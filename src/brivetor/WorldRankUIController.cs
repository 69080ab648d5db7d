/*
 * Shows world leaderboards in two tabs: exploration ranks by total, week and day, and a flower/egg
 * tab with player ranks by period plus an actor ranking. ShowTab sets curItemType and ShowRank
 * sets curRankType. Both go through RequestIfExpire, which asks the server only when the cached
 * NtfRankList in WorldRankDataStore has expired, and then redraw from whatever is cached. Any
 * WorldRankDataStore notification or WORLD_RANK_PLAYERLIST_UPDATE event redraws the current
 * selection, and flower or egg count changes refresh the counters. List rows are reused, and more
 * are cloned from the first existing row when needed.
 */
using System.Collections.Generic;
using UnityEngine;
using CommonProto;
using Deploy;
using PkgRes;

namespace brivetor
{
    /// <summary>
    /// 世界排行：探索（日/周/总）、送花、送蛋（日/周/总）以及演员花蛋榜；榜单过期才向服务器重新请求
    /// </summary>
    public class WorldRankUIController : BasePopupWindowController, DataStoreSubscriber
    {
        /// <summary>
        /// NUll means the exploration tab and Egg or Flower the flower/egg tab; curRankType is the
        /// rank drawn by RefreshRank and redrawn by OnRankUpdate.
        /// </summary>
        private ActorItemType curItemType = ActorItemType.NUll;
        private RankType curRankType = RankType.GlobalContribution;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.WorldRankUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Middle; }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_btnExplor), go => ShowTab(ActorItemType.NUll), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_btnFlower), go => ShowTab(ActorItemType.Flower), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_btnEgg), go => ShowTab(ActorItemType.Egg), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_globalExplor), go => ShowRank(RankType.GlobalContribution), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_weekExplor), go => ShowRank(RankType.GlobalWeekContribution), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_dayExplor), go => ShowRank(RankType.GlobalExploration), SoundTags.NormalButton_Press);
            // PlayerRankType runs when the button is clicked, not when it is registered, so these
            // three buttons give flower or egg ranks depending on the tab open at that moment.
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_globalEgg), go => ShowRank(PlayerRankType(0)), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_weekEgg), go => ShowRank(PlayerRankType(1)), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_dayEgg), go => ShowRank(PlayerRankType(2)), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_btnFlowerShop), OnClickFlowerShop, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_WorldRankUIView.m_btnEggShop), OnClickEggShop, SoundTags.NormalButton_Press);
            RegisterEventHandler((uint)EGameUIEvent.WORLD_RANK_PLAYERLIST_UPDATE, OnRankUpdate);
            // These subscriptions are undone in UnRegisterDelegates; while they last, both stores
            // call NotifyDataStoreUpdated.
            ClientDataStoreManger.Instance.FindOrBindDataStore<WorldRankDataStore>().RegisterSubscriber(this);
            ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RegisterSubscriber(this);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UnRegisterEventHandler((uint)EGameUIEvent.WORLD_RANK_PLAYERLIST_UPDATE, OnRankUpdate);
            ClientDataStoreManger.Instance.FindOrBindDataStore<WorldRankDataStore>().UnRegisterSubscriber(this);
            ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().UnRegisterSubscriber(this);
        }

        public override void OnShow()
        {
            base.OnShow();
            // Every show starts on the exploration tab with the total contribution rank.
            ShowTab(ActorItemType.NUll);
        }

        public void NotifyDataStoreUpdated(DataStore SourceDataStore, string PropertyTag, int ArrayIndex)
        {
            // The tag is checked before the source, so a MyFlower or MyEgg change only refreshes
            // the counters; other PlayerDataStore tags are ignored.
            if (PropertyTag.Equals("MyFlower") || PropertyTag.Equals("MyEgg"))
            {
                RefreshItemCount();
            }
            else if (SourceDataStore is WorldRankDataStore)
            {
                RefreshRank();
            }
        }

        //送花送蛋后演员榜过期，重新请求
        private void OnRankUpdate(BaseEventMsg msg)
        {
            // The exploration tab has no actor list, so the actor rank is re-requested only on the
            // flower/egg tab; the current rank is then re-checked and redrawn.
            if (curItemType != ActorItemType.NUll)
            {
                RequestIfExpire(ActorRankType());
            }
            ShowRank(curRankType);
        }

        private RankType ActorRankType()
        {
            // Any type other than Egg, NUll included, gives the flower actor rank.
            return curItemType == ActorItemType.Egg ? RankType.GlobalActorEgg : RankType.GlobalActorFlower;
        }

        //0 总榜 1 周榜 2 日榜
        private RankType PlayerRankType(int period)
        {
            if (curItemType == ActorItemType.Egg)
            {
                // Any period other than 0 or 1 gives the day rank; for example, Egg with period 2
                // gives GlobalPlayerDayEgg.
                return period == 0 ? RankType.GlobalPlayerEgg : (period == 1 ? RankType.GlobalPlayerWeekEgg : RankType.GlobalPlayerDayEgg);
            }
            return period == 0 ? RankType.GlobalPlayerFlower : (period == 1 ? RankType.GlobalPlayerWeekFlower : RankType.GlobalPlayerDayFlower);
        }

        private void ShowTab(ActorItemType itemType)
        {
            // This must come first, because RefreshItemCount and PlayerRankType(0) below read the
            // new tab.
            curItemType = itemType;
            bool isExplor = itemType == ActorItemType.NUll;
            Utility.CustomSetActive(m_View.GetUINode(UNN_WorldRankUIView.m_explorRoot), isExplor);
            Utility.CustomSetActive(m_View.GetUINode(UNN_WorldRankUIView.m_eggRoot), !isExplor);
            RefreshItemCount();
            if (!isExplor)
            {
                RequestIfExpire(ActorRankType());
            }
            // Opening a tab always shows its total rank.
            ShowRank(isExplor ? RankType.GlobalContribution : PlayerRankType(0));
        }

        private void ShowRank(RankType rankType)
        {
            // Set before RefreshRank, which draws whatever curRankType holds.
            curRankType = rankType;
            RequestIfExpire(rankType);
            RefreshRank();
        }

        private void RequestIfExpire(RankType rankType)
        {
            WorldRankDataStore rankDS = ClientDataStoreManger.Instance.FindOrBindDataStore<WorldRankDataStore>();
            // When the cached data has not expired, nothing is sent and the cached list is drawn
            // as is.
            if (rankDS.CheckIsExpire(rankDS.GetRankData(rankType)))
            {
                GameNetHandler.Instance.NetWorkChannel.GameGetRankReq(rankType, 1);
            }
        }

        private void RefreshItemCount()
        {
            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            m_View.GetUINodeText(UNN_WorldRankUIView.m_textflowerNum).text = playerDS.PlayerFlower.ToString();
            m_View.GetUINodeText(UNN_WorldRankUIView.m_texteggNum).text = playerDS.PlayerEgg.ToString();
        }

        private void RefreshRank()
        {
            WorldRankDataStore rankDS = ClientDataStoreManger.Instance.FindOrBindDataStore<WorldRankDataStore>();
            // A null result means nothing is cached: all rows are hidden and both own ranks show
            // "-".
            NtfRankList rankData = rankDS.GetRankData(curRankType);
            bool isExplor = curItemType == ActorItemType.NUll;
            GameObject listNode = m_View.GetUINode(isExplor ? UNN_WorldRankUIView.m_GlobalExplorList : UNN_WorldRankUIView.m_GlobalEggList);
            // Rows are cloned up to the entry count but never destroyed, so surplus rows are
            // hidden in the loop; for example, 3 rows and 10 entries give 7 clones, and a later
            // list of 2 entries hides 8 rows.
            List<BaseWorldRankUIListItem> items = GetListItems<BaseWorldRankUIListItem>(listNode, rankData == null ? 0 : rankData.RankList.Count);
            for (int i = 0; i < items.Count; i++)
            {
                bool show = rankData != null && i < rankData.RankList.Count;
                Utility.CustomSetActive(items[i].gameObject, show);
                if (show)
                {
                    items[i].SetRankInfo(rankData.RankList[i], curRankType);
                }
            }

            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            m_View.GetUINodeText(UNN_WorldRankUIView.m_selfNick).text = playerDS.NickName;
            // An OwnRank of zero or less shows "-".
            m_View.GetUINodeText(UNN_WorldRankUIView.m_selfRank).text = rankData != null && rankData.OwnRank > 0 ? rankData.OwnRank.ToString() : "-";
            m_View.GetUINodeText(UNN_WorldRankUIView.m_selfHistoryRank).text = rankData != null && rankData.OwnHighestRank > 0 ? rankData.OwnHighestRank.ToString() : "-";
            if (!isExplor)
            {
                // The actor list comes from the cache for the current item type; RefreshRank
                // itself does not request it.
                RefreshActorList(rankDS.GetRankData(ActorRankType()));
            }
        }

        //演员榜：RankInfo.Id是演员配置id，PrimaryKey是收到的数量
        private void RefreshActorList(NtfRankList actorRank)
        {
            int count = actorRank == null ? 0 : actorRank.RankList.Count;
            List<ActorRankUIListItem> items = GetListItems<ActorRankUIListItem>(m_View.GetUINode(UNN_WorldRankUIView.m_ActorEggList), count);
            for (int i = 0; i < items.Count; i++)
            {
                // Rows past the count and rows whose Id has no ActorConf are hidden, so visible
                // actors may not be contiguous.
                ActorConf conf = i < count ? DataConfigMgr.Instance.ActorConfig.GetDataByKey((int)actorRank.RankList[i].Id) : null;
                Utility.CustomSetActive(items[i].gameObject, conf != null);
                if (conf != null)
                {
                    items[i].SetActorItemType(curItemType);
                    // The list's own RankType is used here, not curRankType.
                    items[i].SetRankInfo(actorRank.RankList[i], actorRank.RankType);
                    items[i].SetActorItemInfo(new ActorItemInfo(conf.Id, conf, actorRank.RankList[i].PrimaryKey));
                }
            }
        }

        // List rows are the components under the list node; the first one is cloned when more are needed.
        private List<T> GetListItems<T>(GameObject listNode, int count) where T : Component
        {
            List<T> items = new List<T>();
            // With no list node an empty list returns and the caller's loop draws nothing.
            if (listNode == null)
            {
                return items;
            }
            // Inactive children are included, so rows hidden earlier are reused before any clone
            // is made.
            items.AddRange(listNode.GetComponentsInChildren<T>(true));
            // With no existing row there is nothing to clone, and fewer items than count come
            // back; callers loop over items.Count, so this stays in range.
            while (items.Count > 0 && items.Count < count)
            {
                // Each clone is parented beside the first row, so it joins the same list.
                GameObject row = GameObject.Instantiate(items[0].gameObject, items[0].transform.parent);
                items.Add(row.GetComponent<T>());
            }
            return items;
        }

        protected override void Close()
        {
            base.Close();
            // WorldRank_Back is sent after the base close.
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.WorldRank_Back);
        }

        private void OnClickFlowerShop(GameObject go)
        {
            // The shop opens on the flower article type; the egg button below does the same with
            // Egg.
            ShowPopupWindow<ShopUIController>().SetParas(ArticleType.Flower);
        }

        private void OnClickEggShop(GameObject go)
        {
            ShowPopupWindow<ShopUIController>().SetParas(ArticleType.Egg);
        }
    }
}
