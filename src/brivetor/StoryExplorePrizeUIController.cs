/*
 * A popup that shows the exploration rewards of one chapter. SetChapterID chooses the chapter, and
 * Init clears it back to empty. When a receive-reward response arrives, the popup requests settle
 * rewards for every chapter ID in the story tree. The settle response then calls ShowPrize, which
 * reads ExploreReward from StoryLineDataStore and fills the reward slots.
 */
using Deploy;
using UnityEngine;

namespace brivetor
{
	public class StoryExplorePrizeUIController : BasePopupWindowController
	{
		private string _chapterID = string.Empty;
		
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.StoryExplorePrizeUIView;
        }


        protected override SoundTags CloseSoundTag { get { return SoundTags.CloseButton_Press; } }
        protected override SoundTags MaskSoundTag { get { return SoundTags.None; } }

        public override void Init()
        {
            base.Init();
			_chapterID = string.Empty;
        }

        /// <summary>
        /// An empty override, so a mask click runs none of the base handling.
        /// </summary>
        protected override void OnBtnMaskClick(GameObject obj = null)
        {
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            RegisterEventHandler((uint)GameEvents.UIEvent.UI_STORYLINE_EVENT_RESP_GETREWARD, OnRecvSettleRewardRes);
			RegisterEventHandler((uint)GameEvents.UIEvent.UI_STORYLINE_EVENT_RESP_GETSETTLE, OnGetSettleReward);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UnRegisterEventHandler((uint)GameEvents.UIEvent.UI_STORYLINE_EVENT_RESP_GETREWARD, OnRecvSettleRewardRes);
			UnRegisterEventHandler((uint)GameEvents.UIEvent.UI_STORYLINE_EVENT_RESP_GETSETTLE, OnGetSettleReward);
        }

		public void SetChapterID(string id)
		{
			_chapterID = id;
		}

		/// <summary>
		/// A message whose first parameter is not a CResReceiveSettleReward is ignored, and no
		/// request is sent.
		/// </summary>
		private void OnRecvSettleRewardRes(BaseEventMsg msg)
		{
			CResReceiveSettleReward res = msg.Params[0] as CResReceiveSettleReward;
			if (res != null)
			{
				StoryLineDataStore store = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
				GameNetHandler.Instance.NetWorkChannel.GetSettleRewardReq(store.GetTree().GetChapterIDList());
			}
		}
		
		/// <summary>
		/// Does nothing if there is no reward data or the chapter is missing from the map. Only
		/// items of Type 2 are shown, packed into slots in order: for types [1,2,2], items 1 and 2
		/// go to slots 0 and 1. The view must have at least as many m_itemReward slots as there are
		/// Type 2 items.
		/// </summary>
		public void ShowPrize()
		{
            CResGetSettleReward rewardRes = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().ExploreReward;
			if (rewardRes != null && rewardRes.SettleRewardInfoMap != null &&
			    rewardRes.SettleRewardInfoMap.ContainsKey(this._chapterID))
			{
				SettleRewardInfo reward = rewardRes.SettleRewardInfoMap[this._chapterID];
				int type2Count = 0;
				for (int i = 0; i < reward.RewardList.Count; ++i)
				{
					CItemGetSettleReward item = reward.RewardList[i];
					if (item.Type != 2)
					{
						continue;
					}
					
					CmptInfo info = m_View.GetUINodesList("m_itemReward")[type2Count];
					StoryExplorePrizeItem itemContentScript = info.obj.GetComponent<StoryExplorePrizeItem>();
					itemContentScript.Refresh(_chapterID, item);
					++type2Count;
				}
			}
		}

		#region Event Response
		/// <summary>
		/// 直接收取完成后，刷新UI列表
		/// </summary>
		private void OnGetSettleReward(BaseEventMsg msg)
		{
			ShowPrize();
		}
		#endregion
		
	}
}
