/*
 * Popup with two friend rankings for one chapter, same-chapter and one-life clear, shown one tab
 * at a time. SetParas records the chapter id, asks the rank store for page 1 of both rankings and
 * draws the first tab from what the store already holds. Each rank refresh event redraws whichever
 * tab is current. ShowTab gathers all stored pages for that ranking and fills a pool of row items,
 * cloning the first item as needed.
 */
using System.Collections.Generic;
using UnityEngine;
using CommonProto;
using Deploy;

namespace brivetor
{
    /// <summary>
    /// 章节好友：同章节好友和一命通关好友两个页签，SetParas传入章节id
    /// </summary>
    public class ChapterFriendsUIController : BasePopupWindowController
    {
        private string chapterID = string.Empty;
        /// <summary>
        /// The current tab is remembered so that a refresh event redraws the tab the player is on,
        /// not the default one.
        /// </summary>
        private RankType curRankType = RankType.FriendsSameChapter;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ChapterFriendsUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Top; }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_ChapterFriendsUIView.m_btnfriends), go => ShowTab(RankType.FriendsSameChapter), SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_ChapterFriendsUIView.m_btnonelife), go => ShowTab(RankType.FriendsOnePass), SoundTags.NormalButton_Press);
            // Both events lead to the same redraw; the other tab is drawn only when the player
            // picks it.
            RegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnRankRefresh);
            RegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnRankRefresh);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode(UNN_ChapterFriendsUIView.m_btnfriends));
            UIUtil.RemoveButtonListener(m_View.GetUINode(UNN_ChapterFriendsUIView.m_btnonelife));
            UnRegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnRankRefresh);
            UnRegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnRankRefresh);
        }

        public override void SetParas(object paras)
        {
            base.SetParas(paras);
            // A parameter that is not a string leaves the id null, which ShowTab treats as having
            // no rows.
            chapterID = paras as string;
            GameRankDataStore rankDS = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>();
            rankDS.RequestPageChapterRanklist(RankType.FriendsSameChapter, 1, chapterID);
            rankDS.RequestPageChapterRanklist(RankType.FriendsOnePass, 1, chapterID);
            // This draws at once, possibly empty, before the requested pages arrive.
            ShowTab(RankType.FriendsSameChapter);
        }

        private void OnRankRefresh(BaseEventMsg msg)
        {
            ShowTab(curRankType);
        }

        private void ShowTab(RankType rankType)
        {
            curRankType = rankType;
            bool isChapter = rankType == RankType.FriendsSameChapter;
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterFriendsUIView.m_TabFriends), isChapter);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterFriendsUIView.m_TabOnelife), !isChapter);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterFriendsUIView.m_friends), isChapter);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterFriendsUIView.m_onelife), !isChapter);

            GameRankDataStore rankDS = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>();
            List<RankInfo> ranks = new List<RankInfo>();
            // Pages of one ranking are joined in the order the store returns them.
            List<NtfRankList> pages = string.IsNullOrEmpty(chapterID) ? null : rankDS.GetNtfRankLists(rankType, chapterID);
            if (pages != null)
            {
                foreach (NtfRankList page in pages)
                {
                    ranks.AddRange(page.RankList);
                }
            }

            GameObject listNode = m_View.GetUINode(isChapter ? UNN_ChapterFriendsUIView.m_ListChapter : UNN_ChapterFriendsUIView.m_ListOnePass);
            // The tab's empty-state node shows when no rank was gathered.
            Utility.CustomSetActive(m_View.GetUINode(isChapter ? UNN_ChapterFriendsUIView.m_EmptyChapter : UNN_ChapterFriendsUIView.m_EmptyOnePass), ranks.Count == 0);
            List<RankChapterUIListItem> items = new List<RankChapterUIListItem>(listNode.GetComponentsInChildren<RankChapterUIListItem>(true));
            // Rows found under the list node, hidden ones included, form a pool that only grows.
            // With 2 rows and 5 ranks, 3 clones of the first row are added; a later draw with 1
            // rank shows one row and hides four. With no row under the node, none is created and
            // nothing is listed.
            while (items.Count > 0 && items.Count < ranks.Count)
            {
                items.Add(GameObject.Instantiate(items[0].gameObject, items[0].transform.parent).GetComponent<RankChapterUIListItem>());
            }
            for (int i = 0; i < items.Count; i++)
            {
                bool show = i < ranks.Count;
                Utility.CustomSetActive(items[i].gameObject, show);
                if (show)
                {
                    // Each row is filled from the player info the store keeps for the rank's
                    // Openid.
                    items[i].SetRankUIListItem(rankDS.GetPlayerBaseInfo(ranks[i].Openid));
                }
            }
        }
    }
}
