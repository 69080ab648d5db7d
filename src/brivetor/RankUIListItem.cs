/*
 * Shows one row of the friend rank list and handles its coin gifting. SetRankUIListItem fills the
 * rank badge, name, head image and exploration percentage, and sets the per-friend send and
 * receive buttons from the rank and mail data stores; SetRankMailInfo writes the daily counters
 * and enables the one-key buttons. Each click handler first checks guest login where it applies
 * and then the remaining daily quota, derived from a quest's limit and progress, showing a tip and
 * stopping when nothing is left before it sends the network request. Handlers are registered in
 * Awake and removed in OnDestroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;
using Deploy;
using CommonProto;
using PkgRes;

namespace brivetor
{
    public class RankUIListItem : MonoBehaviour
    {
        public Text playerName;                                         //角色姓名
        public GameObject playerIcon;                                   //头像
        public GameObject num1;                                         //前三名
        public GameObject num2;
        public GameObject num3;
        public Text otherNum;                                           //名次
        public Text precent;                                            //探索进度
        public Button addCoinBtn;                                       //赠送金币
        public Button getGiftBtn;                                       //领取金币
        public Text getGiftNum;                                         //领取数量
        public Text sendCoinNum;                                        //赠送数量进度
        public Text getCoinNum;                                         //领取金币数量进度
        public Button InviteFriendBtn;                                  //邀请好友
        public Button OneSendBtn;                                       //一键赠送
        public Button OneGetBtn;                                        //一键领取

        /// <summary>
        /// Set on each SetRankUIListItem call.
        /// </summary>
        private RankUIController rankUIController;                      //关联rankui

        /// <summary>
        /// Player shown in this row; the per-friend send and receive handlers read its openid, so
        /// they rely on SetRankUIListItem having run with non-null info.
        /// </summary>
        private PlayerLiteInfo curInfo;                                 //当前数据信息

        /// <summary>
        /// Daily limit flags written only by SetRankMailInfo; true disables the matching one-key
        /// button.
        /// </summary>
        private bool isGetLimitMark;                                    //领取体力上限标记
        private bool isSendLimitMark;                                   //发送体力上限标记

        /// <summary>
        /// Hides the per-friend send and receive controls so that a row filled with null info shows
        /// none left over from an earlier fill.
        /// </summary>
        private void Init()
        {
            Utility.CustomSetActive(addCoinBtn.gameObject, false);
            Utility.CustomSetActive(getGiftBtn.gameObject, false);
            Utility.CustomSetActive(getGiftNum.gameObject, false);
        }
    
        // Use this for initialization
        void Awake()
        {
            // Limit flags start false until SetRankMailInfo runs; handlers are registered once for
            // the component's lifetime.
            isGetLimitMark = false;
            isSendLimitMark = false;
            RegisterDelegates();
        }

        // 设置排行数据
        public void SetRankUIListItem(RankUIController rankUI, int rank, PlayerLiteInfo playerInfo)
        {
            rankUIController = rankUI;
            curInfo = playerInfo;
            // The rank badge and stored data are updated before the null check, so even an empty
            // row shows its rank.
            showRank(rank);
            if (playerInfo == null)
            {
                Debug.LogError("RankUIListItem  ==  playerInfo is null!!!");
                Init();
                return;
            }

            // Uses Unity's object truth test, so an unassigned or destroyed Text is skipped.
            if(playerName)
            {
                if (!String.IsNullOrEmpty(playerInfo.Nick))
                {
                    playerName.text = playerInfo.Nick;
                }
                else
                {
                    playerName.text = "未获取到";
                }
            }
            
            // The head image is set by URL only when playerIcon carries a UI2dUserHead.
            UI2dUserHead curHead = playerIcon.GetComponent<UI2dUserHead>();
            if (curHead != null)
            {
                curHead.SetTextureUrl(playerInfo.Pic);
            }
            // 探索度
            int stepCount= (int)(playerInfo.Exploration/10f);
            // Exploration is in hundredths of a percent and is truncated to one decimal: 4567
            // gives 456 steps, then 45.6, shown as "45.6%".
            float showNumBef = stepCount/10.0f;
            // Values above 10000 would exceed 100 percent; they are logged with the openid and
            // shown as 100.
            if (showNumBef > 100)
            {
                Debug.LogError("playerInfo.Exploration===" + playerInfo.Exploration + ",this value > 10000!!! openid="+ playerInfo.Openid);
                showNumBef = 100;
            }
            precent.text =  string.Format("{0:F1}", showNumBef) + "%";
            // Anything below 0.001, including negatives, shows as "0%" rather than a formatted
            // decimal.
            if (showNumBef < 0.001f)
            {
                precent.text = "0%";
            }
            
            if (getGiftBtn != null)
            {
                // Any non-null mail list for this friend shows the receive button; the xN count
                // appears only for more than one mail, for example "x3".
                List<MailDetail> mailList = ClientDataStoreManger.Instance.FindOrBindDataStore<MailDataStore>().JudgeRecvRewardMailByOpenid(playerInfo.Openid);
                if (mailList != null )
                {
                    Utility.CustomSetActive(getGiftBtn.gameObject, true);
                    if (mailList.Count > 1)
                    {
                        Utility.CustomSetActive(getGiftNum.gameObject, true);
                        getGiftNum.text = ("x" + mailList.Count);
                    }
                    else
                    {
                        Utility.CustomSetActive(getGiftNum.gameObject, false);
                    }
                }
                else
                {
                    Utility.CustomSetActive(getGiftBtn.gameObject, false);
                }
            }

            if (addCoinBtn != null)
            {
                bool bCanClick = true;
                // The send button is hidden on the player's own row, matched by the current login
                // openid.
                if (curInfo.Openid == ApolloWrapper.Login.CurOpenId)
                {
                    Utility.CustomSetActive(addCoinBtn.gameObject, false);
                }
                else
                {
                    Utility.CustomSetActive(addCoinBtn.gameObject, true);
                }
                // If coins were already sent to this friend, the button stays visible but is made
                // non-interactable.
                if (ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().IsSendedFriendCoins(curInfo.Openid))
                {
                    bCanClick = false;
                }

                // Interactable is only assigned when it differs from the computed value.
                if (addCoinBtn.interactable != bCanClick)
                {
                    addCoinBtn.interactable = bCanClick;
                }
            }

        }

        public void SetRankMailInfo(int todaySendNum, int maxSend, 
            bool isGetLimit, int todayGetNum, int maxGet, bool issendLimit)
        {
            // Counters are written as today/maximum, for example "3/10".
            sendCoinNum.text = todaySendNum + "/" + maxSend;
            getCoinNum.text = todayGetNum + "/" + maxGet;
            isGetLimitMark = isGetLimit;
            isSendLimitMark = issendLimit;
            // Each one-key button is disabled while its daily limit flag is set.
            OneSendBtn.interactable = !isSendLimitMark;
            OneGetBtn.interactable = !isGetLimitMark;
        }

        // 展示名次
        private void showRank(int rank)
        {
            // Ranks 1 to 3 show their badge objects and ranks above 3 show the number as text;
            // zero or a negative rank hides all four.
            Utility.CustomSetActive(num1, rank == 1);
            Utility.CustomSetActive(num2, rank == 2);
            Utility.CustomSetActive(num3, rank == 3);
            Utility.CustomSetActive(otherNum.gameObject, rank > 3);

            if (rank > 3)
            {
                otherNum.text = rank.ToString();  
            }
        }

        private void OnDestroy()
        {
            UnRegisterDelegates();
        }

        public void RegisterDelegates()
        {
            // The send button gets its give sound plus a warn sound as extra arguments; the
            // one-key buttons use no click sound because their handlers play the give or warn
            // sound themselves after checking.
            UIUtil.RegisterButtonClick(addCoinBtn, OnAddCoinBtn, SoundTags.RankGold_Give, 0, SoundTags.RankGold_Warn);
            UIUtil.RegisterButtonClick(getGiftBtn, OnGetGiftBtn, SoundTags.RankGold_Receive);
            UIUtil.RegisterButtonClick(InviteFriendBtn, OnInviteFriendBtn, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(OneSendBtn, OnOneSendBtn, SoundTags.None);
            UIUtil.RegisterButtonClick(OneGetBtn, OnOneGetBtn, SoundTags.None);
        }

        public void UnRegisterDelegates()
        {
            UIUtil.RemoveButtonListener(addCoinBtn);
            UIUtil.RemoveButtonListener(getGiftBtn);
            UIUtil.RemoveButtonListener(InviteFriendBtn);
            UIUtil.RemoveButtonListener(OneSendBtn);
            UIUtil.RemoveButtonListener(OneGetBtn);
        }

        /// <summary>
        /// Quota -1 means quest data was unavailable and stops silently; 0 shows text entry 43;
        /// anything else requests a coin send to this row's openid.
        /// </summary>
        private void OnAddCoinBtn(GameObject go)
        {
            int canSendFriendCoinNum = CanSendFriendCoin();
            if(canSendFriendCoinNum == -1)
            {
                return;
            }
            if (canSendFriendCoinNum == 0)
            {
                MessageTipsUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                uiController.SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(43)));
                return;
            }
            GameNetHandler.Instance.NetWorkChannel.ReqSendFriendCoins(curInfo.Openid);
        }


        // 设置游客相关提示
        private bool CheckIsGuest()
        {
            // Guests get the text entry 47 tip; callers return as soon as this is true.
            if (ApolloWrapper.Login.CurPlatform == Apollo.ApolloPlatform.Guest)
            {
                MessageTipsUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                uiController.SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(47)));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Order is guest check, then quota, then the claim request.
        /// </summary>
        private void OnGetGiftBtn(GameObject go)
        {
            if(CheckIsGuest())
            {
                return;
            }
            // Same quota rules as sending, applied to the receive quest, with text entry 45 when
            // nothing is left.
            int canGetFriendCoinNum = CanGetFriendCoin();
            if (canGetFriendCoinNum == -1)
            {
                return;
            }
            if (canGetFriendCoinNum == 0)
            {
                MessageTipsUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                uiController.SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(45)));
                return;
            }

            List<MailDetail> mailList =  ClientDataStoreManger.Instance.FindOrBindDataStore<MailDataStore>().JudgeRecvRewardMailByOpenid(curInfo.Openid);
            // Only the first matching mail is claimed, so a friend with several mails needs one
            // click per mail.
            if (mailList != null && mailList.Count > 0)
            {
                Debug.LogError("mailList[0].MailIndex===="+ mailList[0].MailIndex);
                GameNetHandler.Instance.NetWorkChannel.ReqRecvMails(new List<int>(){mailList[0].MailIndex});
            }
        }

        private void OnInviteFriendBtn(GameObject go)
        {
            if (CheckIsGuest())
            {
                return;
            }
            // Opens the share UI with the rank share type and the rank source.
            ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().ShareShowUI(ShareType.Rank, ShareFrom.Rank);
        }

        private void OnOneSendBtn(GameObject go)
        {
            // A failed check plays the warn sound; success plays the give sound before the
            // request.
            if (!CheckOneSendEx())
            {
                SoundMgr.Instance.PlayEffect(SoundTags.RankGold_Warn);
                return;
            }
            SoundMgr.Instance.PlayEffect(SoundTags.RankGold_Give);
            // Null instead of an openid is passed for the one-key send.
            GameNetHandler.Instance.NetWorkChannel.ReqSendFriendCoins(null);
        }

        /// <summary>
        /// Checks in order guest, send quota and then the rank store's HasSendFriendCoins; reaching
        /// quota 0 also disables the one-key button, and each failure except quota -1 shows a tip.
        /// </summary>
        private bool CheckOneSendEx()
        {
            if (CheckIsGuest())
            {
                return false;
            }
            int canSendFriendCoinNum = CanSendFriendCoin();
            if (canSendFriendCoinNum == -1)
            {
                return false;
            }
            if (canSendFriendCoinNum == 0)
            {
                OneSendBtn.interactable = false;
                MessageTipsUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                uiController.SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(43)));
                return false;
            }
            if (!ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().HasSendFriendCoins())
            {
                MessageTipsUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                uiController.SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(44)));
                return false;
            }
            return true;
        }

        private void OnOneGetBtn(GameObject go)
        {
            if (!CheckOneGetEx())
            {
                SoundMgr.Instance.PlayEffect(SoundTags.RankGold_Warn);
                return;
            }
            SoundMgr.Instance.PlayEffect(SoundTags.RankGold_Receive);
            // One-key receive asks for mails with null rather than a list of indexes.
            GameNetHandler.Instance.NetWorkChannel.ReqRecvMails(null);
        }

        /// <summary>
        /// Same order as CheckOneSendEx, ending with the mail store's CanRecvRewardMailList check
        /// and text entry 46.
        /// </summary>
        bool CheckOneGetEx()
        {
            if (CheckIsGuest())
            {
                return false;
            }
            int canGetFriendCoinNum = CanGetFriendCoin();
            if (canGetFriendCoinNum == -1)
            {
                return false;
            }
            if (canGetFriendCoinNum == 0)
            {
                OneGetBtn.interactable = false;
                MessageTipsUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                uiController.SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(45)));
                return false;
            }

            if(!ClientDataStoreManger.Instance.FindOrBindDataStore<MailDataStore>().CanRecvRewardMailList())
            {
                MessageTipsUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
                uiController.SetParas(new MessageTipsInfo(false, Utility.GetTextConfigStringByID(46)));
                return false;
            }
            return true;
        }

        // 获取可领取金币数
        private int CanGetFriendCoin()
        {
            // Returns -1 when the quest store or the receive quest is missing, 0 once the quest is
            // complete, and otherwise limit minus progress: a limit of 10 with progress 7 leaves
            // 3.
            QuestDataStore questDSInstance = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
            if (questDSInstance == null)
            {
                return -1;
            }
            Deploy.Quest targetQuest = questDSInstance.GetQuestInfo((int)QuestId.RankRecvCoins);
            if (targetQuest == null)
            {
                Debug.LogError("CanGetFriendCoin===Quest=null@!!!=questid=" + QuestId.RankRecvCoins);
                return -1;

            }
            if (targetQuest.Status == (int)QuestStatus.Complete)
            {
                return 0;
            }
            else
            {
                return targetQuest.UpperLimit - targetQuest.Progress;
            }
        }

        // 获取可增加赠送数
        private int CanSendFriendCoin()
        {
            // Mirrors CanGetFriendCoin on the send quest, with the same -1, 0 and
            // limit-minus-progress results.
            QuestDataStore questDSInstance = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
            if (questDSInstance == null)
            {
                return -1;
            }
            Deploy.Quest targetQuest = questDSInstance.GetQuestInfo((int)QuestId.RankSendCoins);
            if (targetQuest == null)
            {
                Debug.LogError("CanSendFriendCoin===Quest=null@!!!=questid=" + QuestId.RankSendCoins);
                return -1;

            }
            if (targetQuest.Status == (int)QuestStatus.Complete)
            {
                return 0;
            }
            else
            {
                return targetQuest.UpperLimit - targetQuest.Progress;
            }
        }
    }
}
