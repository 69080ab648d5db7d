/*
 * Drives one chapter reward button through three looks: available, unavailable and achieved.
 * Refresh turns a server reward status into a StoryGiftState and keeps the chapter ID, the reward
 * record and the coin amount. SetGiftSate swaps the sprites, the colour of the percent text, the
 * red point and the click sound to match that state. A click sends a claim request for an
 * available reward, or else shows a one-second tip: the coin amount while unavailable, a fixed
 * message once achieved. Awake resolves the button and tip texts before Start registers the click
 * handler and forces the unavailable look.
 */
using Deploy;
using UnityEngine;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;

namespace brivetor
{
    public class StoryGiftToggle : MonoBehaviour
    {
        public Sprite availableSprite;
        public Sprite availableBgSprite;
        public Sprite unAvailableSprite;
        public Sprite unAvailableBgSprite;
        public Sprite achievedSprite;
        public Sprite achievedBgSprite;

        public Image targetImg;
        public Image targetBgImg;
        public GameObject redPoint;
        public GameObject giftTipRoot;
        public GameObject giftTipPos;

        [Header("探索度百分比")]
        public Text giftPercent;
        [Header("探索度百分比可用时颜色")]
        public Color giftPercentActiveColor;
        [Header("探索度百分比不可用时颜色")]
        public Color giftPercentInactiveColor;


        /// <summary>
        /// Starts at the enum's default value, so a first SetGiftSate call with that same value
        /// applies no visuals.
        /// </summary>
        private StoryGiftState m_State;

        /// <summary>
        /// Set only by Refresh; until then a click just logs an error.
        /// </summary>
        private CItemGetSettleReward rewardItem;
        private Button giftButton;
        private uint m_goldValue;
        private string chapterID;
        private Text giftGoldTipText;
        private Text giftTextTipText;

        private Transform goldTip;
        private Transform textTip;
        private UGUIEventListener uGUIEventListener;

        private void Awake()
        {
            giftButton = Utility.GetAddComponent<Button>(gameObject);
            uGUIEventListener = UGUIEventListener.Get(gameObject);

            if (giftTipRoot != null)
            {
                // The tip texts are found by child name, the gold amount in GoldTip/TipText and
                // the message on TextTip itself. A missing child leaves its field null, and the
                // matching Refresh*Tip call then does nothing.
                goldTip = giftTipRoot.transform.Find("GoldTip");
                if (goldTip != null)
                {
                    var tipTextTrans = goldTip.transform.Find("TipText");

                    if (tipTextTrans != null)
                    {
                        giftGoldTipText = tipTextTrans.GetComponent<Text>();
                    }
                }

                textTip = giftTipRoot.transform.Find("TextTip");
                if (textTip != null)
                {
                    giftTextTipText = textTip.GetComponent<Text>();
                }
            }
        }

        private void Start()
        {
            UIUtil.RegisterButtonClick(giftButton, OnClickGetPrize, SoundTags.NormalButton_Press);
            // Start runs after Awake, before the first frame. So a Refresh made between
            // instantiation and Start has its look replaced by the unavailable one, while the
            // stored reward and coin value remain.
            SetGiftSate(StoryGiftState.UnAvailable);
        }

        public void SetGiftSate(StoryGiftState state)
        {
            // Only targetImg is checked here, but targetBgImg, giftPercent and the event listener
            // are also used below and must be set.
            if (targetImg == null)
            {
                Debug.LogError("SetGiftSate targetImg is null");
                return;
            }

            // A call with the current state returns without touching the sprites or the click
            // sound.
            if (m_State != state)
            {
                var showRedPoint = false;

                m_State = state;
                switch (state)
                {
                    case StoryGiftState.Available:
                        targetImg.sprite = availableSprite;
                        targetBgImg.sprite = availableBgSprite;
                        giftPercent.color = giftPercentActiveColor;
                        // The red point is shown only in this branch; every other branch leaves
                        // showRedPoint false, so SetRedPointActive hides it.
                        showRedPoint = true;
                        uGUIEventListener.RegisterOnclickVoice(SoundTags.RewardFlash_FX);
                        break;
                    case StoryGiftState.UnAvailable:
                        targetImg.sprite = unAvailableSprite;
                        targetBgImg.sprite = unAvailableBgSprite;
                        giftPercent.color = giftPercentInactiveColor;
                        uGUIEventListener.RegisterOnclickVoice(SoundTags.NormalButton_Press);
                        break;
                    case StoryGiftState.Achieved:
                        targetImg.sprite = achievedSprite;
                        targetBgImg.sprite = achievedBgSprite;
                        giftPercent.color = giftPercentActiveColor;
                        uGUIEventListener.RegisterOnclickVoice(SoundTags.NormalButton_Press);
                        break;

                    // Values outside the three named states get the unavailable look.
                    default:
                        targetImg.sprite = unAvailableSprite;
                        targetBgImg.sprite = unAvailableBgSprite;
                        giftPercent.color = giftPercentInactiveColor;
                        uGUIEventListener.RegisterOnclickVoice(SoundTags.NormalButton_Press);
                        break;
                }

                SetRedPointActive(showRedPoint);
            }
        }

        private void SetRedPointActive(bool isActive)
        {
            if (redPoint != null)
            {
                redPoint.SetActive(isActive);
            }
            else
            {
                Debug.LogError("SetRedPointActive redpoint is null");
            }
        }

        private void OnClickGetPrize(GameObject go)
        {
            if (rewardItem != null)
            {
                if (m_State == StoryGiftState.Available)
                {
                    // Only sends the claim; m_State does not change here, so the button keeps its
                    // available look until Refresh is called with the new status.
                    GameNetHandler.Instance.NetWorkChannel.ReceiveSettleRewardReq(chapterID, rewardItem.RewardId, false);
                }
                else
                {
                    if (m_State == StoryGiftState.UnAvailable)
                    {
                        ShowGiftTips();
                    }
                    else if (m_State == StoryGiftState.Achieved)
                    {
                        ShowAchiveTips();
                    }
                }
            }
            else
            {
                Debug.LogError("OnClickGetPrize rewardItem is null");
            }
        }

        private void ShowGiftTips()
        {
            // The coin amount is written before the tip is shown; 500 coins become the text "500".
            RefreshGoldTip(m_goldValue);

            if (giftTipRoot != null)
            {
                // Both tip variants share one root, which is moved onto giftTipPos each time it is
                // shown.
                giftTipRoot.transform.position = giftTipPos.transform.position;
                giftTipRoot.SetActive(true);
                goldTip.gameObject.SetActive(true);
                textTip.gameObject.SetActive(false);

                // Cancelling tweens on the root first makes a repeated tap restart the one-second
                // hide, so an earlier timer cannot close the new tip early.
                LeanTween.cancel(giftTipRoot);
                LeanTween.delayedCall(giftTipRoot, 1f, () => { giftTipRoot.SetActive(false); });
            }
        }

        private void ShowAchiveTips()
        {
            RefreshTextTip("奖励已领取");

            if (giftTipRoot != null)
            {
                giftTipRoot.transform.position = giftTipPos.transform.position;
                giftTipRoot.SetActive(true);
                goldTip.gameObject.SetActive(false);
                textTip.gameObject.SetActive(true);

                LeanTween.cancel(giftTipRoot);
                LeanTween.delayedCall(giftTipRoot, 1f, () => { giftTipRoot.SetActive(false); });
            }
        }

        public void Refresh(string id, CItemGetSettleReward cItemGetSettleReward)
        {
            // Starts as Achieved, so a status that matches none of the three checked values is
            // shown as already claimed.
            StoryGiftState tempState = StoryGiftState.Achieved;
            chapterID = id;
            rewardItem = cItemGetSettleReward;
            if (cItemGetSettleReward.Status == (uint)CItemGetSettleReward_Status.ERecevied)
            {
                tempState = StoryGiftState.Achieved;
            }
            else if (cItemGetSettleReward.Status == (uint)CItemGetSettleReward_Status.ERecevieAble)
            {
                tempState = StoryGiftState.Available;
            }
            else if (cItemGetSettleReward.Status == (uint)CItemGetSettleReward_Status.ECanNotReceive)
            {
                tempState = StoryGiftState.UnAvailable;
            }

            SetGiftSate(tempState);

            // Stored after the state change; it is read only when a click shows the gold tip.
            m_goldValue = cItemGetSettleReward.RewardMoney.Coins;
        }

        private void RefreshGoldTip(uint goldValue)
        {
            if (giftGoldTipText != null)
            {
                giftGoldTipText.text = string.Empty + goldValue;
            }
        }

        private void RefreshTextTip(string tipStr)
        {
            if (giftTextTipText != null)
            {
                giftTextTipText.text = string.Empty + tipStr;
            }
        }
    }
}
