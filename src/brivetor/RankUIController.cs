/*
 * Shows the friends exploration ranking. Init collects the rows already under m_content, including
 * inactive ones, and the first row serves as the template for clones. OnShow requests page 1 and
 * draws whatever pages are already cached. The registered rank and quest events redraw through
 * RefreshRankList, which flattens all loaded pages into rows, clones or hides rows to match, and
 * fills the player's own row with rank and send/receive quest progress. Pressing Down on the last
 * visible row, or on a row that is not in the list, requests the next page.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using Deploy;
using PkgRes;

namespace brivetor
{
    /// <summary>
    /// 好友探索排行：列表行由m_content下的第一行复制，m_User是自己一行（带一键赠送/领取和今日进度）
    /// </summary>
    public class RankUIController : BasePopupWindowController
    {
        private List<RankUIListItem> listItems = new List<RankUIListItem>();

        public RankUIController()
        {
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.RankUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Middle; }
        }

        public override void Init()
        {
            base.Init();
            // Passing true includes inactive rows, so a hidden template row is still found and can
            // be cloned.
            listItems.AddRange(m_View.GetUINode(UNN_RankUIView.m_content).GetComponentsInChildren<RankUIListItem>(true));
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            RegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnRankRefresh);
            RegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnRankRefresh);
            RegisterEventHandler(ClienteventType.QuestUpdate, OnRankRefresh);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UnRegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnRankRefresh);
            UnRegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnRankRefresh);
            UnRegisterEventHandler(ClienteventType.QuestUpdate, OnRankRefresh);
        }

        public override void OnShow()
        {
            base.OnShow();
            // This runs before the page request; the immediate RefreshRankList draws the cached
            // pages, and the registered events redraw later.
            ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().PassTodayRemoveList();
            ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().RequestPageChapterRanklist(CommonProto.RankType.FriendsExploration, 1, null);
            RefreshRankList();
        }

        protected override string CurSelectButtonName
        {
            get { return "OneSend"; }
        }

        //焦点在列表最后一行或自己一行时向下翻，拉取下一页
        public override void RemoteCommand(RemoteControlData controlData)
        {
            base.RemoteCommand(controlData);
            // The selection is read after base.RemoteCommand has handled the key.
            GameObject selected = EventSystem.current.currentSelectedGameObject;
            RankUIListItem item = selected != null ? selected.GetComponentInParent<RankUIListItem>() : null;
            if (controlData.Event == RemoteKeyEvent.Down && item != null)
            {
                int index = listItems.IndexOf(item);
                // An index below 0 means the focused row is not among the list rows, e.g. the
                // player's own row. Otherwise paging triggers only on the last active row: with 12
                // ranks shown out of 20 rows, only index 11 triggers it.
                if (index < 0 || index == listItems.FindLastIndex(row => row.gameObject.activeSelf))
                {
                    GameRankDataStore rankDS = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>();
                    // The next page number is the count of loaded pages plus one; with two pages
                    // loaded it asks for page 3.
                    rankDS.RequestPageRankList(CommonProto.RankType.FriendsExploration, rankDS.GetNtfExplorationRankLists().Count + 1);
                }
            }
        }

        private void OnRankRefresh(BaseEventMsg msg)
        {
            RefreshRankList();
        }

        private void RefreshRankList()
        {
            GameRankDataStore rankDS = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>();
            List<CommonProto.RankInfo> ranks = new List<CommonProto.RankInfo>();
            List<NtfRankList> pages = rankDS.GetNtfExplorationRankLists();
            if (pages != null)
            {
                foreach (NtfRankList page in pages)
                {
                    ranks.AddRange(page.RankList);
                }
            }

            // Rows beyond the template are cloned from it; unused rows are hidden.
            while (listItems.Count > 0 && listItems.Count < ranks.Count)
            {
                GameObject row = GameObject.Instantiate(listItems[0].gameObject, listItems[0].transform.parent);
                listItems.Add(row.GetComponent<RankUIListItem>());
            }
            for (int i = 0; i < listItems.Count; i++)
            {
                // Rank numbers follow position in the flattened pages, so row 0 shows rank 1 and
                // rows beyond the data are hidden.
                bool show = i < ranks.Count;
                Utility.CustomSetActive(listItems[i].gameObject, show);
                if (show)
                {
                    listItems[i].SetRankUIListItem(this, i + 1, rankDS.GetPlayerBaseInfo(ranks[i].Openid));
                }
            }

            RankUIListItem selfItem = m_View.GetUINodeCmp<RankUIListItem>(UNN_RankUIView.m_User);
            if (selfItem != null)
            {
                selfItem.SetRankUIListItem(this, rankDS.GetSelfRank(), rankDS.selfPlayerLiteInfo);
                QuestDataStore questDS = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
                Quest sendQuest = questDS.GetQuestInfo((int)QuestId.RankSendCoins);
                Quest recvQuest = questDS.GetQuestInfo((int)QuestId.RankRecvCoins);
                // Mail info is set only when both quests exist; otherwise the row keeps its
                // previous mail state.
                if (sendQuest != null && recvQuest != null)
                {
                    // A quest counts as full when its progress reaches its limit, e.g. progress 5
                    // with limit 5 gives true.
                    selfItem.SetRankMailInfo(sendQuest.Progress, sendQuest.UpperLimit, recvQuest.Progress >= recvQuest.UpperLimit,
                        recvQuest.Progress, recvQuest.UpperLimit, sendQuest.Progress >= sendQuest.UpperLimit);
                }
            }
        }
    }
}
