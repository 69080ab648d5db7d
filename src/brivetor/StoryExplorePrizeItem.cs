/*
 * One reward row on a chapter settlement screen. Refresh stores the chapter id and reward, shows
 * the flag or button that matches the reward's status, and fills in the coin and percentage texts.
 * Pressing the button sends a claim request over the network for that chapter and reward id.
 */
using LitJson;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class StoryExplorePrizeItem : MonoBehaviour
    {
        public Text TextPrizeCoin;
        public Text TextGetPer;
        public Button BtnGetPrize;
        public GameObject AlreadyGetPrizeFlag;
        public GameObject CantGetPrizeFlag;

        private Deploy.CItemGetSettleReward rewardItem;
        private string chapterID;
        void Start()
        {
            UIUtil.RegisterButtonClick(BtnGetPrize, OnClickGetPrize, SoundTags.RewardFlash_FX);
        }

        void OnClickGetPrize(GameObject go)
        {
            // Before the first Refresh there is no reward, so clicks are ignored.
            if (rewardItem != null)
            {
                GameNetHandler.Instance.NetWorkChannel.ReceiveSettleRewardReq(chapterID, rewardItem.RewardId, false);
            }
        }

        public void Refresh(string id, Deploy.CItemGetSettleReward cItemGetSettleReward)
        {
            chapterID = id;
            this.rewardItem = cItemGetSettleReward;
            // Status 2 shows the claimed flag, 1 the claim button, and 0 the not-claimable flag;
            // any other value shows none of them.
            Utility.CustomSetActive(AlreadyGetPrizeFlag, cItemGetSettleReward.Status == 2);
            Utility.CustomSetActive(BtnGetPrize.gameObject, cItemGetSettleReward.Status == 1);
            Utility.CustomSetActive(CantGetPrizeFlag.gameObject, cItemGetSettleReward.Status == 0);

            TextPrizeCoin.text = cItemGetSettleReward.RewardMoney.Coins.ToString();
            // Value is divided by 100 for display, e.g. 5000 shows as 50%.
            TextGetPer.text = $"{cItemGetSettleReward.Value / 100}%";
        }
    }
}
