/*
 * Drives the end-of-play popup. It picks one of three panels (chapter end, BE end or GE end) from
 * the LogicTreeEndType passed to SetParas, and fills that panel from the player, story-line,
 * chapter and share data stores. Init subscribes to the player store so that money changes refresh
 * the coin labels. RegisterDelegates wires game events and button clicks, most of which close this
 * popup and then open another window or send a network request. SetParas records gameEndFromType
 * and curChapterId, which the share and close paths read later, and Close reports a novice flag
 * and hides any coin tips popup.
 */
using System;
using System.Collections.Generic;
using Deploy;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class GameEndUIController : BasePopupWindowWithNewGuideUIController, DataStoreSubscriber
    {
        /// <summary>
        /// Set in SetParas. It decides which share path ShowShareUI and OnShareBtnClick take:
        /// EndCommon, EndEntire, or anything else, which is treated as a chapter end.
        /// </summary>
        private Deploy.LogicTreeEndType gameEndFromType;
        /// <summary>
        /// Cleared in Init and set true only by the second BE guide branch of TryShowNewGuideTips.
        /// When it is true, Close sends NoviceReliveFlag = 1 if the stored value is still 0.
        /// </summary>
        private bool isSecondBE;
        /// <summary>
        /// Id of the chapter being ended. It is the player's CurPlayChapter, or the first chapter's
        /// id when that is empty. ShowShareUI refuses to share a chapter while this is still empty.
        /// </summary>
        private string curChapterId;
        /// <summary>
        /// Resources folder prefix; ShowAllCharpterEnd appends the bigpic name from the ending
        /// block's JSON to load the badge sprite.
        /// </summary>
        private static string geEndIconPath = "Sprites/GeEndIcon/";

        public GameEndUIController()
        {
        }


        /// <summary>
        /// Called by PlayerDataStore after Init registers this controller. Only the MyMoney tag
        /// refreshes the coin labels; other tags and the array index are ignored.
        /// </summary>
        public void NotifyDataStoreUpdated(DataStore SourceDataStore, string PropertyTag, int ArrayIndex)
        {
            if (PropertyTag.Equals("MyMoney"))
            {
                UpdateMyMoney();
            }
        }

        /// <summary>
        /// Reverses RegisterDelegates: each game event handler is removed with the same method it
        /// was added with, then listeners are cleared from the story-line, replay and share
        /// buttons.
        /// </summary>
        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();

            this.UnRegisterEventHandler(GameEvent.ON_RELIVE_CONNECT, this.OnReliveEvent);
            this.UnRegisterEventHandler(GameEvent.CLICKNO_ACHIEVEMENT_COMPLETE, this.OnUpdateCoinEvent);
            this.UnRegisterEventHandler(GameEvent.ON_UNLOCK_SUCCESS, this.OnOnLockSuccessEvent);
            this.UnRegisterEventHandler(GameEvent.ON_UNLOCK_CONNECT, this.GotoStoryLine);
            this.UnRegisterEventHandler(GameEvent.ON_STORY_CHOOSE, this.OnStoryChoose);
            this.UnRegisterEventHandler(GameEvent.CONNECTION_LOST, OnConnectionLost);
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_BEGoStoryLine"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_BEGoStoryLine2"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_CharpterGoStoryLine"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_replayBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_GEGoStoryLine2"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_shareBtn"));
        }

        #region Tips

        /// <summary>
        /// Coin tips popup opened from a Money/Image click, kept so that Close can hide it and
        /// clear the reference.
        /// </summary>
        private CoinTipsUIController tips;
        /// <summary>
        /// Each click replaces the field with the popup returned by ShowPopupWindow and passes the
        /// clicked coin image to it.
        /// </summary>
        private void OnClickCoin(GameObject go)
        {
            tips = ShowPopupWindow<CoinTipsUIController>();
            tips.SetParas(go);
        }

        #endregion


        #region Event


        /// <summary>
        /// A story choice raised elsewhere closes this popup.
        /// </summary>
        private void OnStoryChoose(BaseEventMsg msg)
        {
            Close();
        }

        /// <summary>
        /// Overridden with an empty body, so a click on the mask does nothing here instead of
        /// running the base handling.
        /// </summary>
        protected override void OnBtnMaskClick(UnityEngine.GameObject obj = null)
        {
        }

        #endregion


        #region UI

        protected override void OnOpen()
        {
            base.OnOpen();
        }

        /// <summary>
        /// Before the base close, sends the relive novice flag after the second BE guide and hides
        /// the coin tips. Handlers that open another window call this first, so this popup is
        /// closed before the next one is shown.
        /// </summary>
        protected override void Close()
        {
            if (isSecondBE)
            {
                NewGuideDataStore newGuideDS = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();

                // Only a 0 value is replaced. Any non-zero value sends no request; otherwise the
                // dictionary maps the novice type id to 1.
                ulong newGuideValue = newGuideDS.GetNewGuideValue(Novice_Type.NoviceReliveFlag);
                if (newGuideValue == 0)
                {
                    newGuideValue = 1;
                    Dictionary<int, ulong> dict = new Dictionary<int, ulong>();
                    dict.Add((int)Novice_Type.NoviceReliveFlag, newGuideValue);
                    GameNetHandler.Instance.NetWorkChannel.NoviceReq(dict);
                }
            }

            if (tips != null)
            {
                HidePopupWindow(tips);
                tips = null;
            }
            base.Close();
        }

        /// <summary>
        /// Entry point after opening. paras must be a boxed LogicTreeEndType, or the cast throws.
        /// It marks the video store as being in the game-end stage, shows one panel, refreshes the
        /// coins, fixes curChapterId and may open sharing on its own.
        /// </summary>
        public override void SetParas(object paras)
        {
            ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().IsInGameEndStage = true;
            gameEndFromType = (LogicTreeEndType)paras;

            bool isCharpterEnd = false;
            bool isBEEnd = false;
            bool isGEEnd = false;
            // EndNull maps to the chapter end, EndCommon to BE and EndEntire to GE. Any other
            // value leaves all three flags false, so every panel stays hidden and only the music
            // and share steps below run.
            switch (gameEndFromType)
            {
                case LogicTreeEndType.EndNull:
                    isCharpterEnd = true;
                    break;
                case LogicTreeEndType.EndCommon:
                    isBEEnd = true;
                    break;
                case LogicTreeEndType.EndEntire:
                    isGEEnd = true;
                    break;
            }

            // Hides all three panels first, so that only the one chosen below is active.
            Utility.CustomSetActive(m_View.GetUINode("m_CharpterEnd"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_BEEnd"), false);
            Utility.CustomSetActive(m_View.GetUINode("m_GEEnd"), false);

            if (isCharpterEnd)
            {
                Utility.CustomSetActive(m_View.GetUINode("m_CharpterEnd"), true);
                ShowCharpterEnd();
                // Each branch plays its own effect sound; the CompleteUI_BGM music below is
                // started for every end type.
                SoundMgr.Instance.PlayEffect(SoundTags.VictoryUI_BGM);
            }
            if (isGEEnd)
            {
                Utility.CustomSetActive(m_View.GetUINode("m_GEEnd"), true);
                ShowAllCharpterEnd();
                SoundMgr.Instance.PlayEffect(SoundTags.VictoryUI_BGM);
            }
            if (isBEEnd)
            {
                Utility.CustomSetActive(m_View.GetUINode("m_BEEnd"), true);
                ShowBEEnd();
                SoundMgr.Instance.PlayEffect(SoundTags.BEUI_BGM);
            }
            SoundMgr.Instance.PlayMusic(SoundTags.CompleteUI_BGM, true);

            PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            // Without RoleData, the coin labels are not refreshed here and curChapterId keeps its
            // previous value.
            if (pds.RoleData != null)
            {
                UpdateMyMoney();

                curChapterId = string.Empty;
                // An empty CurPlayChapter falls back to the tree's chapter at index 0;
                // ShowCharpterEnd uses the same rule.
                if (string.IsNullOrEmpty(pds.RoleData.CurPlayChapter))
                {
                    StoryLineDataStore storyLineDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                    curChapterId = storyLineDataStore.GetTree().GetChapterInfo(0).id;
                }
                else
                {
                    curChapterId = pds.RoleData.CurPlayChapter;
                }
            }

            // Shows a request alert; the timer below hides it with the same last argument, 2.
            GUIManager.Instance.UISceneObject.ShowRequestMsgAlert(1.8f, 1.8f, string.Empty, 2);
            // A share type other than Null was set before this popup opened. After 1.5 seconds the
            // alert is hidden and ShowShareUI runs with canShowGe false. An EndEntire ending
            // therefore shares nothing on this path, while ShowShareUI still resets the type to
            // Null.
            if (ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().curGameEndShareType != ShareShowType.Null)
            {
                GameFramework.Instance.SetTimer(1.5f, false, new TimerDelegate(() =>
                {
                    GUIManager.Instance.UISceneObject.HideRequestMsgAlert(2);
                    ShowShareUI(false);
                }), true);
            }
        }

        /// <summary>
        /// Subscribes to PlayerDataStore so that NotifyDataStoreUpdated receives MyMoney changes,
        /// and clears the second-BE flag for this instance.
        /// </summary>
        public override void Init()
        {
            base.Init();
            ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().RegisterSubscriber(this);
            isSecondBE = false;
        }

        protected override void PostInit()
        {
            base.PostInit();
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.GameEndUIView;
        }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        protected override SoundTags CloseSoundTag
        {
            get
            {
                return SoundTags.UI_back;
            }
        }
        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Buttom;
            }
        }

        /// <summary>
        /// Each event handler here is removed again in UnRegisterDelegates. Four story-line buttons
        /// share OnGoStoryLineClick, and the coin image under each panel's Money/Image child opens
        /// the coin tips.
        /// </summary>
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();

            this.RegisterEventHandler(GameEvent.ON_RELIVE_CONNECT, this.OnReliveEvent);
            this.RegisterEventHandler(GameEvent.CLICKNO_ACHIEVEMENT_COMPLETE, this.OnUpdateCoinEvent);
            this.RegisterEventHandler(GameEvent.ON_UNLOCK_SUCCESS, this.OnOnLockSuccessEvent);
            this.RegisterEventHandler(GameEvent.ON_UNLOCK_CONNECT, this.GotoStoryLine);
            this.RegisterEventHandler(GameEvent.ON_STORY_CHOOSE, this.OnStoryChoose);
            this.RegisterEventHandler(GameEvent.CONNECTION_LOST, OnConnectionLost);

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_BEGoStoryLine"), OnGoStoryLineClick);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_BEGoStoryLine2"), OnGoStoryLineClick);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_BtnHelp"), OnBtnHelpClick , SoundTags.PaymentButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_NextCharpter"), OnGoNextCharpterClick);

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_CharpterGoStoryLine"), OnGoStoryLineClick);

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_GEGoStoryLine2"), OnGoStoryLineClick);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_shareBtn"), OnShareBtnClick);

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_BEEnd").transform.Find("Money/Image").gameObject, OnClickCoin);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_GEEnd").transform.Find("Money/Image").gameObject, OnClickCoin);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_CharpterEnd").transform.Find("Money/Image").gameObject, OnClickCoin);
        }

        /// <summary>
        /// Only a lost connection whose command is ActionReq refreshes the coin labels from the
        /// store; other commands and a null message are ignored.
        /// </summary>
        void OnConnectionLost(BaseEventMsg msg)
        {
            if (msg != null && msg.CommandID == (int)Command.ActionReq)
            {
                UpdateMyMoney();
            }
        }

        /// <summary>
        /// Chooses the Struct or Figure share type from IsStructShareCurVar, using the BE variable
        /// pair for EndCommon and the chapter pair for every other end type. It then opens sharing
        /// with canShowGe true, so a GE ending shares too.
        /// </summary>
        void OnShareBtnClick(GameObject go)
        {
            ShareDataStore shareDS = ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>();
            bool canShowVideo = false;
            if (gameEndFromType == LogicTreeEndType.EndCommon)
            {
                canShowVideo = shareDS.IsStructShareCurVar(VarId.BeShareFigureProb, VarId.BeShareStructProb);
            }
            else
            {
                canShowVideo = shareDS.IsStructShareCurVar(VarId.ChapterShareFigureProb, VarId.ChapterShareStructProb);
            }
            shareDS.curGameEndShareType = canShowVideo ? ShareShowType.Struct : ShareShowType.Figure;
            ShowShareUI(true);
        }

        /// <summary>
        /// Closes first, then opens the story line at the current chapter and passes true to its
        /// SetParas.
        /// </summary>
        void OnGoStoryLineClick(GameObject go)
        {
            Close();
            StoryLineUIController storyLineUIController = ShowPopupWindow<StoryLineUIController>();
            storyLineUIController.ShowCurChapter();
            storyLineUIController.SetParas(true);
        }

        /// <summary>
        /// Hides the help button's effect node before opening the help message box with null
        /// parameters.
        /// </summary>
        void OnBtnHelpClick(GameObject go)
        {
            m_View.GetUINode("m_BtnHelpEffect").SetActive(false);
            ShowPopupWindow<GameEndHelpMessageBoxUIController>().SetParas(null);
        }

        /// <summary>
        /// Picks which child chapter comes next, then either opens the buy dialog or requests play
        /// from that chapter's first block. Without RoleData it logs an error and returns.
        /// </summary>
        void OnGoNextCharpterClick(GameObject go)
        {
            PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            StoryLineDataStore sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            if (pds.RoleData == null)
            {
                Debug.LogError("pds.RoleData ===== null ");
                return;
            }

            // An empty CurPlayChapter means the first chapter in the tree.
            StoryChapterInfo curChapterInfo = string.IsNullOrEmpty(pds.RoleData.CurPlayChapter) ? sds.GetTree().GetChapterInfo(0) : sds.GetTree().GetChapterInfo(pds.RoleData.CurPlayChapter);

            // A null chapter, or one with no children, does nothing.
            if (curChapterInfo != null && curChapterInfo.childs.Count > 0)
            {
                int childIndex = 0;
                //默认选择第0个,如果后续剧情是分支剧情那么就在吃键盘的时候查看下一章的名称，CurPlayBlock的第一个描述并选值
                StoryLineDataStore storyDS = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                StoryBlockInfo currentBlockInfo = storyDS.GetTree().GetBlockInfo(pds.RoleData.CurPlayBlock);

                // Child i is chosen when its ChapterLabel holds '·' and the text after the first
                // '·' (up to any second one) appears in some content of the current block. The
                // break leaves only the content loop, so with several matches the last matching
                // index wins, and with none child 0 is used. For example, with children A and B
                // where only B's suffix is found in the block, childIndex becomes 1.
                for (int i = 0; i < curChapterInfo.childs.Count; i++)
                {
                    string chapterId = curChapterInfo.childs[i];
                    StoryChapterInfo nextChapterInfo = sds.GetTree().GetChapterInfo(chapterId);

                    foreach (StoryBlockInfoContent item in currentBlockInfo.contentLst)
                    {
                        if (nextChapterInfo.ChapterLabel.Contains("·"))
                        {
                            string ex = nextChapterInfo.ChapterLabel.Split('·')[1];

                            if (item.content.Contains(ex))
                            {
                                childIndex = i;
                                break;
                            }
                        }
                    }
                }
                string selChapterId = curChapterInfo.childs[childIndex];
                ChapterDataStore chapterDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>();
                int nChapterId = sds.GetTree().GetChapterID(selChapterId);
                // An unpurchased chapter opens the buy dialog with its string id. Otherwise the
                // chapter's first data block id is sent with FromBlockReq, and nothing is sent if
                // the chapter has no data.
                if (chapterDataStore.GetChapterPayState(nChapterId) == ChapterPayState.NoPurchase)
                {
                    BuyChapterMessageBoxUIController buyChapterMessageBoxUIController = GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>();
                    buyChapterMessageBoxUIController.SetData(selChapterId, BuyChapterButtonStyle.FirstStyle);
                }
                else
                {
                    StoryChapterInfo chapterInfo = sds.GetTree().GetChapterInfo(selChapterId);
                    if (chapterInfo != null && chapterInfo.data.Count > 0)
                    {
                        string blockId = chapterInfo.data[0].id;
                        brivetor.GameNetHandler.Instance.NetWorkChannel.FromBlockReq(blockId);
                    }
                }

            }
        }

        /// <summary>
        /// After an unlock succeeds, closes and shows the story line at the current chapter.
        /// </summary>
        void OnOnLockSuccessEvent(BaseEventMsg Msg)
        {
            Close();
            ShowPopupWindow<StoryLineUIController>().ShowCurChapter();
        }
        #endregion

        #region Button

        /// <summary>
        /// Closes, then returns to the main UI with menu music, but only when the current scene is
        /// a MainUIScene.
        /// </summary>
        protected override void OnCloseButtonClick(UnityEngine.GameObject obj = null)
        {
            Close();
            MainUIScene mainUIScene = GUIManager.Instance.UISceneObject as MainUIScene;
            if (mainUIScene != null)
            {
                mainUIScene.ShowMainUi();
                SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM, true);
            }
        }

        /// <summary>
        /// Bound to ON_UNLOCK_CONNECT: closes, opens the chapter window's unlock view and switches
        /// to the menu music.
        /// </summary>
        private void GotoStoryLine(BaseEventMsg msg)
        {
            Close();
            ShowPopupWindow<ChapterUIController>().OpenUnlockChapterUIView();
            SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM, true);
        }

        /// <summary>
        /// Copies DeadReson into LastDeadReson before raising the story relive UI event, then
        /// closes.
        /// </summary>
        private void OnReliveEvent(BaseEventMsg Msg)
        {
            PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            pds.LastDeadReson = pds.DeadReson;
            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)GameEvent.LET_CUTSCENEHANDLER_STORY_RELIVE);
            Close();
        }

        /// <summary>
        /// Refreshes only the BE panel's coin label; UpdateMyMoney also sets the chapter label.
        /// </summary>
        private void OnUpdateCoinEvent(BaseEventMsg msg)
        {
            m_View.GetUINodeText("m_BEEndCoinNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin.ToString();
        }

        /// <summary>
        /// Runs from ShowBEEnd. It resets the help and story-line nodes, then reads the
        /// NoviceTextTips bit field, where bit 0x4 marks the first BE guide and 0x8 the second.
        /// Each guide is shown once and reported to the server.
        /// </summary>
        private void TryShowNewGuideTips()
        {
            m_View.GetUINode("m_BtnHelp").SetActive(true);
            Transform btnEft = m_View.GetUINode("m_BtnHelp").transform.Find("GameObject");
            btnEft.gameObject.SetActive(true);

            m_View.GetUINode("m_NewGuideHelpText").SetActive(false);
            m_View.GetUINode("m_BtnHelpEffect").SetActive(false);

            m_View.GetUINode("m_BEGoStoryLine2").SetActive(false);
            m_View.GetUINode("m_BEGoStoryLineEffect").SetActive(false);

            NewGuideDataStore newGuideDS = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();
            ulong newGuideValue = newGuideDS.GetNewGuideValue(Novice_Type.NoviceTextTips);

            // Adding a bit that the test just found clear is the same as setting it: 0x0 becomes
            // 0x4, and on a later BE 0x4 becomes 0xC.
            ulong bit_be_1 = 0x0004;
            ulong bit_be_2 = 0x0008;
            if ((newGuideValue & bit_be_1) == 0)
            {
                // First BE: shows the BE_1 text tip, hides the help and main story-line buttons
                // and shows m_BEGoStoryLine2 instead. After 1.5 seconds that button gets its
                // effect and the focus.
                ShowNewGuideTextTips(NewGuideTextTipsType.BE_1, m_View.transform, 1008);

                newGuideValue += bit_be_1;
                Dictionary<int, ulong> dict = new Dictionary<int, ulong>();
                dict.Add((int)Novice_Type.NoviceTextTips, newGuideValue);
                GameNetHandler.Instance.NetWorkChannel.NoviceReq(dict);

                m_View.GetUINode("m_BtnHelp").SetActive(false);
                m_View.GetUINode("m_BEGoStoryLine").SetActive(false);
                m_View.GetUINode("m_BEGoStoryLine2").SetActive(true);
                LeanTween.delayedCall(1.5f, () =>
                {
                    // The delayed call can run after the view has been released, so it checks
                    // m_View first.
                    if (m_View != null)
                    {
                        m_View.GetUINode("m_BEGoStoryLineEffect").SetActive(true);
                        SetCurSelector(m_View.GetUINodeBtn("m_BEGoStoryLine2"));
                    }
                });
            }
            else if ((newGuideValue & bit_be_2) == 0)
            {
                // Second BE: sets isSecondBE so that Close sends the relive flag, shows the BE_2
                // tip and the help text, and hides the button's child effect. After 1.5 seconds it
                // lights and focuses the help button.
                isSecondBE = true;
                ShowNewGuideTextTips(NewGuideTextTipsType.BE_2, m_View.transform, 1008);

                newGuideValue += bit_be_2;
                Dictionary<int, ulong> dict = new Dictionary<int, ulong>();
                dict.Add((int)Novice_Type.NoviceTextTips, newGuideValue);
                GameNetHandler.Instance.NetWorkChannel.NoviceReq(dict);
                LeanTween.delayedCall(1.5f, () =>
                {
                    if (m_View != null)
                    {
                        m_View.GetUINode("m_BtnHelpEffect").SetActive(true);
                        SetCurSelector(m_View.GetUINodeBtn("m_BtnHelp"));
                    }
                });
                // 开始播放 按钮的特效
                m_View.GetUINode("m_NewGuideHelpText").SetActive(true);
                btnEft.gameObject.SetActive(false);
            }
            else
            {
                // Both guides done: focus goes straight to the normal story-line button.
                SetCurSelector(m_View.GetUINodeBtn("m_BEGoStoryLine"));
            }
        }

        #endregion
        /// <summary>
        /// Fills the BE panel. It starts the animator trigger, runs the guide tips, takes the
        /// ending text and name from the current block, and fills the coin, progress and help-money
        /// labels. Any exception is logged, and the labels not yet reached keep their earlier text.
        /// </summary>
        private void ShowBEEnd()
        {
            //更新 平台币
            try
            {
                m_View.GetComponent<Animator>().SetTrigger("TriggerAnim");

                TryShowNewGuideTips();

                PlayerDataStore psd = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                StoryLineDataStore sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                StoryBlockInfo blockInfo = sds.GetTree().GetBlockInfo(psd.RoleData.CurPlayBlock);

                // Default description, kept when the block has no BellowRect content.
                string jieJu = ("动荡年代，每个人都戴着一副面具，当你摘下了她的面具，是否想过……面具之后，还是面具？");
                string endName = string.Empty;

                if (blockInfo != null)
                {
                    // A later BellowRect or InRect entry overwrites an earlier one, so the last of
                    // each type is used. endName stays empty when there is no InRect, and the
                    // label then shows empty brackets.
                    for (int i = 0; i < blockInfo.contentLst.Count; i++)
                    {
                        if (blockInfo.contentLst[i].showType == "BellowRect")
                        {
                            jieJu = blockInfo.contentLst[i].content;
                        }
                        if (blockInfo.contentLst[i].showType == "InRect")
                        {
                            endName = blockInfo.contentLst[i].content;
                        }
                    }
                }

                m_View.GetUINodeText("m_JieJuMiaoShu").text = jieJu;
                m_View.GetUINodeText("m_EndName").text = string.Format("【{0}】结局达成", endName);
                m_View.GetUINodeText("m_BEEndCoinNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin.ToString();
                // The progress label always gets the fixed text 1/10.
                m_View.GetUINodeText("m_CharpterProgress").text = "1/10";
                // The help money shows CoinsForResu from the player's current coin info.
                m_View.GetUINodeText("m_HelpMoney").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().curCoinInfo.CoinsForResu.ToString();
            }
            catch (System.Exception e)
            {
                Debug.LogError(e.ToString());
            }
        }

        /// <summary>
        /// Fills the chapter-end panel only when RoleData exists. It resolves curChapterId, shows
        /// the chapter label, and, when an unclaimed settle reward exists for the chapter, shows
        /// its coins with the first-time animation.
        /// </summary>
        private void ShowCharpterEnd()
        {
            m_View.GetUINode("m_NextCharpter").gameObject.SetActive(true);

            string chapterName = string.Empty;
            PlayerDataStore psd = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();

            if (psd.RoleData != null)
            {
                //更新 平台币
                UpdateMyMoney();

                //页面赋值
                StoryLineDataStore sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();

                //判断当前章节不为空
                if (psd.RoleData.CurPlayChapter == null || psd.RoleData.CurPlayChapter.Length == 0)
                {
                    StoryLineDataStore storyLineDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                    StoryChapterInfo first = storyLineDataStore.GetTree().GetChapterInfo(0);

                    curChapterId = first.id;
                }
                else
                {
                    curChapterId = psd.RoleData.CurPlayChapter;
                }

                //判断当前章节不为空
                StoryChapterInfo chapterInfo = sds.GetTree().GetChapterInfo(curChapterId);
                if (chapterInfo != null)
                {
                    chapterName = chapterInfo.ChapterLabel;
                }

                //新增平台币
                bool isValid = false;
                CResGetSettleReward reward = sds.ExploreReward;
                // The reward entry is looked up by the string chapter id, and only the first item
                // in RewardList is checked.
                if (reward != null && reward.SettleRewardInfoMap != null && reward.SettleRewardInfoMap.ContainsKey(curChapterId))
                {
                    SettleRewardInfo rewardInfo = reward.SettleRewardInfoMap[curChapterId];

                    if (rewardInfo.RewardList.Count > 0)
                    {
                        CItemGetSettleReward itemGetSettleReward = rewardInfo.RewardList[0];
                        // Status 2 hides the coin node. Any other status shows the coin amount and
                        // marks the reward as shown.
                        if (itemGetSettleReward.Status == 2) //已领取
                        {
                            m_View.GetUINode("m_CharpterGlodCoin").gameObject.SetActive(false);
                        }
                        else
                        {
                            m_View.GetUINode("m_CharpterGlodCoin").gameObject.SetActive(true);
                            m_View.GetUINodeText("m_CharpterCoinText").text = itemGetSettleReward.RewardMoney.Coins.ToString();
                            isValid = true;
                        }
                    }
                }

                // With no reward shown, the coin text is hidden and TriggerAnim plays; with one,
                // TriggerFirstAnim plays instead.
                if (!isValid)
                {
                    m_View.GetUINode("m_CharpterCoinText").gameObject.SetActive(false);
                    m_View.GetComponent<Animator>().SetTrigger("TriggerAnim");
                }
                else
                {
                    m_View.GetComponent<Animator>().SetTrigger("TriggerFirstAnim");
                }
                m_View.GetUINodeText("m_ZhangjieNum").text = chapterName;
                m_View.GetUINodeText("m_CharpterTitle").text = "通关达成";

                SetCurSelector(m_View.GetUINodeBtn("m_NextCharpter"));
            }
        }

        /// <summary>
        /// Fills the GE panel from the current block in the same way as ShowBEEnd, and also reads a
        /// Bubble entry as JSON to load the badge sprite; focus then goes to m_GEGoStoryLine2.
        /// </summary>
        private void ShowAllCharpterEnd()
        {
            m_View.GetComponent<Animator>().SetTrigger("TriggerGeAnim");

            PlayerDataStore psd = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            StoryLineDataStore sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            StoryBlockInfo blockInfo = sds.GetTree().GetBlockInfo(psd.RoleData.CurPlayBlock);

            string jieJu = ("动荡年代，每个人都戴着一副面具，当你摘下了她的面具，是否想过……面具之后，还是面具？");
            string endName = string.Empty;
            string endblockpic = string.Empty;

            for (int i = 0; i < blockInfo.contentLst.Count; i++)
            {
                if (blockInfo.contentLst[i].showType == "BellowRect")
                {
                    jieJu = blockInfo.contentLst[i].content;
                }
                if (blockInfo.contentLst[i].showType == "InRect")
                {
                    endName = blockInfo.contentLst[i].content;
                }
                if (blockInfo.contentLst[i].showType == "Bubble")
                {
                    endblockpic = blockInfo.contentLst[i].content;
                }
            }
            m_View.GetUINodeText("m_GeJieJuMiaoShu").text = jieJu;
            m_View.GetUINodeText("m_GeEndName").text = string.Format("【{0}】结局达成", endName);
            m_View.GetUINodeText("m_GEEndCoinNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin.ToString();

            // The Bubble content is parsed with LitJson into BlockContentDesc. Its bigpic is
            // loaded from Resources under geEndIconPath and set on both the front and back icon
            // SpriteRenderers, adding the component where it is missing.
            if (!string.IsNullOrEmpty(endblockpic))
            {
                BlockContentDesc desc = LitJson.JsonMapper.ToObject<BlockContentDesc>(endblockpic);
                var sprite = UnityEngine.Resources.Load<Sprite>(geEndIconPath + desc.bigpic);

                var sp = Utility.GetAddComponent<SpriteRenderer>(m_View.GetUINode("m_GeHuizhangIconQian"));
                sp.sprite = sprite;

                var sp2 = Utility.GetAddComponent<SpriteRenderer>(m_View.GetUINode("m_GeHuizhangIconHou"));
                sp2.sprite = sprite;

                // Waits for the length of the first clip the front icon animator is playing on
                // layer 0, then hides that animator's object and shows the back one.
                var iconAnim = m_View.GetUINodeCmp<Animator>("m_iconAnimQian");
                var clip = iconAnim.GetCurrentAnimatorClipInfo(0)[0];
                LeanTween.delayedCall(clip.clip.length, ()=>{
                    iconAnim.gameObject.SetActive(false);
                    m_View.GetUINode("m_iconAnimHou").SetActive(true);
                });
            }

            SetCurSelector(m_View.GetUINodeBtn("m_GEGoStoryLine2"));
        }

        #region Function

        /// <summary>
        /// Writes the store's PlayerGoldCoin into both the chapter and BE coin labels.
        /// </summary>
        private void UpdateMyMoney(BaseEventMsg msg = null)
        {
            //更新 平台币
            m_View.GetUINodeText("m_CharpterCoinNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin.ToString();
            m_View.GetUINodeText("m_BEEndCoinNum").text = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().PlayerGoldCoin.ToString();
        }

        /// <summary>
        /// 显示分享界面
        /// </summary>
        public void ShowShareUI(bool canShowGe = false)
        {
            // BE endings share as ShareType.Be. GE endings share only when canShowGe is true,
            // through ShareGeEnd on the current block. Every other type shares the chapter; the
            // share type is then reset to Null.
            if (gameEndFromType == LogicTreeEndType.EndCommon)
            {
                ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().ShareShowUI(ShareType.Be, ShareFrom.GameEnd);
            }
            else if (gameEndFromType == LogicTreeEndType.EndEntire)
            {
                if (canShowGe)
                {
                    PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
                    ShareGeEnd(pds.RoleData.CurPlayBlock);
                }
            }
            else
            {
                // -1 marks a chapter that could not be resolved. An empty curChapterId or a
                // missing chapter logs an error and returns before the share type is reset.
                int chapterID = -1;

                if (string.IsNullOrEmpty(curChapterId))
                {
                    Debug.LogError("gameEndUI====curChapterId is null!");
                    return;
                }

                StoryChapterInfo chapterInfo = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().GetTree().GetChapterInfo(curChapterId);
                if (chapterInfo != null)
                {
                    chapterID = chapterInfo.GetChapterID();
                }

                if (chapterID == -1)
                {
                    Debug.LogError("gameEndUI====chapterID is error!=====chapterID=" + curChapterId);
                    return;
                }
                // Passes the resolved chapter id plus one, so chapter id 0 is sent as 1.
                ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().ShareShowUI(ShareType.Chapter, ShareFrom.GameEnd, chapterID + 1);
            }
            //视频 or 图片
            ClientDataStoreManger.Instance.FindOrBindDataStore<ShareDataStore>().curGameEndShareType = ShareShowType.Null;
        }

        /// <summary>
        /// Shares a GE ending as an achievement, and does nothing unless the block maps to an
        /// achievement id above 0. The share then carries the achievement's quest count, the
        /// player's nickname and the block's InRect content.
        /// </summary>
        public static void ShareGeEnd(string blockId)
        {
            PlayerDataStore pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();

            NoteDataStore noteDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            StoryLineDataStore sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();

            StoryBlockInfo blockInfo = sds.GetTree().GetBlockInfo(blockId);

            int achievementId = noteDataStore.GetAchievementIdByBlockId(blockId);
            if (achievementId > 0)
            {
                int achievementCount = noteDataStore.GetAchievementQuestCount(achievementId);
                var obj = new GeShowExtra(achievementCount, pds.NickName, blockInfo.GetContentByType("InRect"));
                NoteUIController.ShareAchievement(achievementId, obj);
            }
        }

        #endregion
    }
}
