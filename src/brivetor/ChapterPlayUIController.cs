/*
 * Fills a popup for a chapter that is not yet open and picks the action its play button takes.
 * SetData must run first: it saves the chapter id and works out the seconds left on the lock from
 * the last chapter-info reply. A Locking node shows the done view and may show the countdown,
 * while any other state shows the waiting text. On a click the popup closes and opens one of two
 * windows: the coin speed-up window when time is left, otherwise the buy window.
 */
using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// 未开放章节：Locking(已达成结局但未购买)可去购买，还在解锁倒计时的可用金币加速；Waitting(未达成上一章对应结局)只显示提示
    /// </summary>
    public class ChapterPlayUIController : BasePopupWindowController
    {
        /// <summary>
        /// Set by SetData and read later by OnPlayChapterClicked, so the click always acts on the
        /// last chapter shown.
        /// </summary>
        private string chapterID = string.Empty;
        //距解锁的秒数，按章节信息回包的服务器时间算
        private uint lockLeftTime;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ChapterPlayUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Top; }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            // Paired with the removal in UnRegisterDelegates, so the click handler never stays
            // attached after the view is released.
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_ChapterPlayUIView.m_PlayChapterBtn), OnPlayChapterClicked, SoundTags.PaymentButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode(UNN_ChapterPlayUIView.m_PlayChapterBtn));
        }

        public void SetData(string id, BaseChapterNode node)
        {
            chapterID = id;
            StoryChapterInfo info = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().GetTree().GetChapterInfo(id);
            m_View.GetUINodeText(UNN_ChapterPlayUIView.m_ChapterName).text = info != null ? info.ChapterLabel : string.Empty;

            bool isLocking = node.State == ChapterNodeState.Locking;
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_DoneObj), isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_UndoneObj), !isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_WattingObj), !isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_LockIcon), !isLocking);
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_Tips), false);

            // Reset on every call, so a popup reused for another chapter never keeps an old
            // countdown.
            lockLeftTime = 0;
            var chapterInfo = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().csResGetCharpterInfo;
            if (isLocking)
            {
                foreach (var charpter in chapterInfo.CharpterList)
                {
                    // The check comes before the unsigned subtraction, so a lock that has already
                    // ended leaves lockLeftTime at 0 instead of wrapping. There is no break, so if
                    // an id appears twice the last match wins.
                    if (charpter.CharpterId == id && charpter.LockEndTime > chapterInfo.Timenow)
                    {
                        lockLeftTime = charpter.LockEndTime - chapterInfo.Timenow;
                    }
                }
            }
            // The text below is set even when the value is 0, but the node is hidden in that case.
            Utility.CustomSetActive(m_View.GetUINode(UNN_ChapterPlayUIView.m_UnlockTime), lockLeftTime > 0);
            m_View.GetUINodeText(UNN_ChapterPlayUIView.m_UnlockTime).text = StoryLineDataStore.FormatTime((int)lockLeftTime) + "后解锁";
            if (!isLocking)
            {
                m_View.GetUINodeText(UNN_ChapterPlayUIView.m_WaitText).text = "达成上一章对应结局后开启";
            }
        }

        //已达成结局，购买后开启；倒计时中则用金币加速，每枚金币抵TimePerCoin秒
        private void OnPlayChapterClicked(GameObject go)
        {
            Close();
            if (lockLeftTime > 0)
            {
                PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                uint timePerCoin = pds.curCoinInfo.TimePerCoin;
                // This is a ceiling division, so part of a coin's worth of time still costs a
                // whole coin. For example, 125 seconds left at 60 seconds per coin gives (125 +
                // 59) / 60 = 3 coins.
                uint allCost = (lockLeftTime + timePerCoin - 1) / timePerCoin;
                // The cost is capped at the coins the player holds. With 3 coins needed and 2
                // held, realCost is 2, and the time shown is FormatTime(120).
                uint realCost = (uint)System.Math.Min(allCost, pds.PlayerGoldCoin);
                GUIManager.Instance.UISceneObject.ShowPopupWindow<UnlockChpaterUIController>()
                    .SetData(chapterID, allCost, realCost, pds.PlayerGoldCoin, StoryLineDataStore.FormatTime((int)(realCost * timePerCoin)));
                return;
            }
            GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>().SetData(chapterID, BuyChapterButtonStyle.FirstStyle);
        }
    }
}
