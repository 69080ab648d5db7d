/*
 * Drives the story-line map popup. Init binds the player, story-line, person-info and note data
 * stores and resets the coin and progress display. ShowCurChapter or SetChapterID then picks a
 * chapter: it swaps in a cached per-chapter StoryLineContainer under m_Grid and refreshes
 * progress, labels, person value, prizes and rank heads. The first time a chapter is shown it
 * sends a BlockPathReq, and BlockPathUpdateEvent later draws blocks and lines, highlights the
 * path, scrolls to the current block and wires block buttons. Later visits to that chapter
 * reposition at once. The shared state is curChapterID, curBlockID, _curContainer and
 * _blockReqedMap, so a chapter must be set before any position, drawing or button method runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using CommonProto;
using Deploy;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;
using Text = UnityEngine.UI.Text;

namespace brivetor
{
    /// <summary>
    /// Popup controller for the story-line map; it keeps one container per chapter it has shown and
    /// uses its base class for popups, guide tips and selection.
    /// </summary>
    public class StoryLineUIController : BasePopupWindowWithNewGuideUIController
    {
        /// <summary>
        /// Container currently parented under m_Grid and active; NewShowCurPos, RegisterBlockBtn,
        /// DrawStoryLine and NewResetWigth dereference it without a null check, so NewSetChapterID
        /// must have set it first.
        /// </summary>
        private StoryLineContainer _curContainer;
        /// <summary>
        /// Keyed by chapter string id; switching chapters only hides the old container, so a
        /// revisited chapter keeps its drawn blocks, and DrawStoryLine skips any block the
        /// container already holds via HaveBlock.
        /// </summary>
        private Dictionary<string, StoryLineContainer> _containerMap = new Dictionary<string, StoryLineContainer>();
        /// <summary>
        /// Per chapter id: false means the chapter was seen but no block-path response has been
        /// applied for it yet, true means one has; NewSetChapterID reads it to decide whether to
        /// send BlockPathReq.
        /// </summary>
        private Dictionary<string, bool> _blockReqedMap = new Dictionary<string, bool>();
        /// <summary>
        /// Data-store references stay null until Init runs, so every method that reads them depends
        /// on Init having been called.
        /// </summary>
        private PlayerDataStore pds = null;
        private StoryLineDataStore sds = null;
        private PersonInfoDataStore pids = null;
        private NoteDataStore nds = null;

        /// <summary>
        /// Stays empty until the first NewSetChapterID; comparing a new id against it decides
        /// whether containers are swapped.
        /// </summary>
        private string curChapterID = string.Empty;
        /// <summary>
        /// Copied from RoleData.CurPlayBlock in NewShowCurPos; it gates clicks on lock and small
        /// blocks, drives continue-play, and is appended to the drawn path.
        /// </summary>
        private string curBlockID = string.Empty;
        /// <summary>
        /// Written by NewSetChapterID even when the lookup fails, and read by UpdateAcheivedEnd,
        /// which calls GetChapterID on it without a null check.
        /// </summary>
        private StoryChapterInfo chapterInfo;
        private Dictionary<string, StoryBlockData> BlockMap = new Dictionary<string, StoryBlockData>();
        private List<StoryBlockData> BlockList = new List<StoryBlockData>();
        private List<BlockLine> LineList = new List<BlockLine>();
        private Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        /// <summary>
        /// Coin tips popup opened by OnClickCoin; OnClose hides it and clears the reference.
        /// </summary>
        private CoinTipsUIController tips;
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.StoryLineUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Buttom;
            }
        }

        /// <summary>
        /// Gives the base class the name of the node to treat as the current selection.
        /// </summary>
        protected override string CurSelectButtonName
        {
            get
            {
                return "m_ChapterBtn";
            }
        }

        /// <summary>
        /// Back closes the popup, then broadcasts ExitStoryLine. It returns early so the base
        /// handler never also sees Back; every other key goes to the base.
        /// </summary>
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event==RemoteKeyEvent.Back)
            {
                CloseSelf();
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.ExitStoryLine);
                return;
            }
            base.RemoteCommand(controlData);
        }

        /// <summary>
        /// PlayerPrefs key for the friends rank panel: 1, the default, shows the panel, and 0
        /// collapses it to the reopen button.
        /// </summary>
        private const string StoryRankMark = "StoryRankMark";
        /// <summary>
        /// Plays the sweep animation on m_BGEffect and hides that node one second later. The
        /// delayed callback re-checks m_View and the node because the view may be gone by then. It
        /// then requests settle rewards for all chapters and schedules the guide tips one second
        /// out.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            Animator ani = m_View.GetUINodeCmp<Animator>("m_BGEffect");
            ani.gameObject.SetActive(true);
            ani.Play("saoguang");
            LeanTween.delayedCall(1, () =>
            {
                if (m_View != null)
                {
                    var go = m_View.GetUINode("m_BGEffect");
                    if (go != null)
                        go.SetActive(false);
                }
            });
            // Requests settle-reward data for every chapter id in the tree, not just the shown
            // one, because TryShowRedPoint scans the other chapters.
            GameNetHandler.Instance.NetWorkChannel.GetSettleRewardReq(sds.GetTree().GetChapterIDList(), false, false);
            LeanTween.delayedCall(1, TryShowNewGuideTips);
        }

        /// <summary>
        /// Wires static buttons and event handlers; every binding here has a matching removal in
        /// UnRegisterDelegates. Block buttons are handled separately by RegisterBlockBtn once a
        /// block-path response has drawn the blocks.
        /// </summary>
        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_LocalPosBtn"), OnCurPosBtnClicked,SoundTags.LocationButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINode("m_ChapterBtn"), OnChapterBtnClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_buttonBack"), OnRankBackClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnRankMask"), OnRankUIViewClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_RankBtnClose"), OnRankOpenClicked, SoundTags.NormalButton_Press);
            

            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_HelpBtn"), OnHelpBtnClicked, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_CoinImage"), OnClickCoin, SoundTags.NormalButton_Press);

			// StoryLine_CurBlockPath carries the block-path response that finishes a chapter's
			// first display; both rank events share OnPlayerBaseRefresh.
			RegisterEventHandler((uint)UIEventEnum.StoryLine_CurBlockPath, BlockPathUpdateEvent);
			RegisterEventHandler((uint)EGameEvent.OnGetSettleReward, OnGetSettleReward);
            RegisterEventHandler((uint)EGameEvent.OnRecvSettleRewardRsp, OnRecvSettleRewardRes);
            RegisterEventHandler((uint)EGameEvent.OnUnlockChapterRsp, UnlockChapterEvent);
			RegisterEventHandler((uint)EGameEvent.OnStartStoryLineGameRsp, StoryLineStartGameEvent);
            RegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnPlayerBaseRefresh);
			RegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnPlayerBaseRefresh);
        }
        /// <summary>
        /// Keeps the popup reference so OnClose can hide it, and passes the clicked coin object to
        /// the popup.
        /// </summary>
        private void OnClickCoin(GameObject go)
        {
            tips = base.ShowPopupWindow<CoinTipsUIController>();
            tips.SetParas(go);
        }
        /// <summary>
        /// Removes the button listeners by node and unhooks the same events registered above; block
        /// buttons are cleared only for the current container.
        /// </summary>
        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_LocalPosBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_ChapterBtn"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_LocalPosPic"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_buttonBack"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_btnRankMask"));
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_RankBtnClose"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_HelpBtn"));
            UIUtil.RemoveButtonListener(m_View.gameObject);

			UnRegisterEventHandler((uint)UIEventEnum.StoryLine_CurBlockPath, BlockPathUpdateEvent);
			UnRegisterEventHandler((uint)EGameEvent.OnGetSettleReward, OnGetSettleReward);
            UnRegisterEventHandler((uint)EGameEvent.OnRecvSettleRewardRsp, OnRecvSettleRewardRes);
            UnRegisterEventHandler((uint)EGameEvent.OnUnlockChapterRsp, UnlockChapterEvent);
			UnRegisterEventHandler((uint)EGameEvent.OnStartStoryLineGameRsp, StoryLineStartGameEvent);
            UnRegisterEventHandler((uint)UIEventEnum.RankUI_PlayerBaseRefresh, OnPlayerBaseRefresh);
			UnRegisterEventHandler((uint)UIEventEnum.RankUI_RequestRankCallBack, OnPlayerBaseRefresh);
			UnRegisterBlockBtn();
        }
        private void  OnScrollViewBeginDrag(GameObject obj)
        {
            SoundMgr.Instance.PlayEffect(SoundTags.Storyline_Slide);
        }

        /// <summary>
        /// Wires each block button in the current container by type. Big blocks call
        /// OnBlockClicked. Lock blocks whose endType is neither BeEnd nor BeNotEnd get a
        /// registration with a null callback plus a sound, and stay enabled. Every other block has
        /// its button disabled. There is no null guard on _curContainer, so this must run only
        /// after a chapter is set.
        /// </summary>
        private void RegisterBlockBtn()
        {
            for (int i = 0, imax = _curContainer.StoryNodeList.Count; i < imax; i++)
            {
                StoryBlockData blockdata = _curContainer.StoryNodeList[i];
                if (blockdata == null)
                    continue;
                var btn = blockdata.BGBtn;
                if (btn != null)
                {
                    if (blockdata.blockType == BlockType.BigBlock)
                    {
                        UIUtil.RegisterButtonClick(btn, OnBlockClicked, SoundTags.LocationButton_Press);
                    }
                    else if (blockdata.blockType == BlockType.LockBlock && blockdata.endType != EndType.BeEnd && blockdata.endType != EndType.BeNotEnd)
                    {
                        UIUtil.RegisterButtonClick(btn,null , SoundTags.NormalButton_Press);
                        btn.enabled = true;
                    }
                    else
                    {
                        btn.enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Safe to call before any chapter was shown: with no container or node list it does
        /// nothing.
        /// </summary>
        private void UnRegisterBlockBtn()
        {
            if (_curContainer == null || _curContainer.StoryNodeList == null)
                return;
            for (int i = 0, imax = _curContainer.StoryNodeList.Count; i < imax; i++)
            {
                StoryBlockData blockdata = _curContainer.StoryNodeList[i];
                if (blockdata == null)
                    continue;
                var btn = blockdata.BGBtn;
                if (btn != null)
                {
                    UIUtil.RemoveButtonListener(btn);
                }
            }
        }
        protected override void PostInit()
        {
            base.PostInit();
        }
        /// <summary>
        /// Refreshes the coin count first, then reads the response payload. When no coins were
        /// added it shows a plain text tip; otherwise it shows the amount through ShowRewardTips.
        /// It finally re-requests settle rewards for all chapters so the gift and red-point state
        /// reload. Nothing past UpdateCoin runs if the payload is not a CResReceiveSettleReward.
        /// </summary>
        private void OnRecvSettleRewardRes(BaseEventMsg msg)
        {
            UpdateCoin();
            CResReceiveSettleReward data = msg.Params[0] as CResReceiveSettleReward;
            if (data != null)
            {
                if (data.AddMoney.Coins <= 0)
                {
                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>().SetParas(new MessageTipsInfo(false, "奖励已领取", null, 1.7f, "m_iconImage", false));
                }
                else
                {
                    ShowRewardTips(data.AddMoney.Coins);
                }
                StoryLineDataStore storyLineDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
                GameNetHandler.Instance.NetWorkChannel.GetSettleRewardReq(storyLineDataStore.GetTree().GetChapterIDList(), false, false);
            }
        }
        /// <summary>
        /// The coin amount becomes the tip text, for example 30 coins shows "30" beside the
        /// m_iconImage node.
        /// </summary>
        private void ShowRewardTips(uint coins)
        {
            MessageTipsInfo info = new MessageTipsInfo(true, coins.ToString(), null, 1.7f, "m_iconImage");
            MessageTipsUIController tips = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>();
            tips.SetParas(info);
        }
        /// <summary>
        /// Binds the four data stores, shows the current gold and a zeroed progress bar, and clears
        /// both ids. With curChapterID empty, the next NewSetChapterID treats any chapter as new
        /// and builds or shows its container.
        /// </summary>
        public override void Init()
        {
            base.Init();
            isPlayZoomInByClose = false;
            pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            pids = ClientDataStoreManger.Instance.FindOrBindDataStore<PersonInfoDataStore>();
            nds = ClientDataStoreManger.Instance.FindOrBindDataStore<NoteDataStore>();
            UpdateCoin();
            Debug.LogError("[UpdateCompltedPercent] 初始化进度");
            SetJindu(0);
            curBlockID = string.Empty;
            curChapterID = string.Empty;
        }

        /// <summary>
        /// Opens the chapter that holds the block the role is playing. If CurPlayBlock is null or
        /// empty it falls back to the chapter at index 0 of the tree.
        /// </summary>
        public void ShowCurChapter()
        {
            if (pds.RoleData.CurPlayBlock != null && pds.RoleData.CurPlayBlock.Length > 0)
            {
                  // This local shadows the curChapterID field; the field is only updated later
                  // inside NewSetChapterID.
                  var curChapterID = sds.GetTree().GetChapterIDByBlockID(pds.RoleData.CurPlayBlock);
                  SetChapterID(curChapterID);
            }
            else
            {
                //set first chapter
                var chapterInfo = sds.GetTree().GetChapterInfo(0);
                SetChapterID(chapterInfo.id);
            }
        }

        /// <summary>
        /// Switches the displayed chapter, then refreshes the friends rank panel for the new
        /// curChapterID.
        /// </summary>
        public void SetChapterID(string curStrID, bool needReqBlockPath = true)
        {
            NewSetChapterID(curStrID);
            InitRankUI();
        }

        /// <summary>
        /// For each active entry in BlockList it looks up the block info and uploads that block's
        /// ChapterImage as its background; entries with no block info are skipped.
        /// </summary>
        private void ReplaceBG()
        {
            for (int i = 0, imax = BlockList.Count; i < imax; i++)
            {
                if (BlockList[i].gameObject.activeSelf)
                {
                    var blockinfo = sds.GetTree().GetBlockInfo(BlockList[i].ID);
                    if (blockinfo != null)
                    {
                        BlockList[i].UploadBG(blockinfo.ChapterImage);
                      
                    }
                }
            }
        }

        protected override void OnOpen()
        {
            base.OnOpen();
			
        }

        /// <summary>
        /// Hides the coin tips popup, if one is open, together with this window.
        /// </summary>
        protected override void OnClose()
        {
            base.OnClose();
            if (tips != null)
            {
                this.HidePopupWindow(tips);
                tips = null;
            }
        }

		private void GameStart(BaseEventMsg msg)
		{
			CloseSelf();
		}

		private void UnlockChapterEvent(BaseEventMsg msg)
		{
            UpdateCoin();
		}

		/// <summary>
		/// Closes the map once the server confirms a story-line game has started.
		/// </summary>
		private void StoryLineStartGameEvent(BaseEventMsg msg)
		{
			CloseSelf();
		}
		/// <summary>
		/// Same exit path as the remote Back key: close, then broadcast ExitStoryLine.
		/// </summary>
		private void OnReturnBtnClicked(GameObject obj)
		{
			CloseSelf();
			EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.ExitStoryLine);
		}

		/// <summary>
		/// Opens the explore prize popup for the current chapter and asks it to show its prizes.
		/// </summary>
		private void OnGiftBtnClicked(GameObject obj)
		{
			var storyPrizeUI = this.ShowPopupWindow<StoryExplorePrizeUIController>();
			if (null != storyPrizeUI)
			{
				storyPrizeUI.SetChapterID(curChapterID);
				storyPrizeUI.ShowPrize();
			}
		}

		/// <summary>
		/// The marker is inactive in the hierarchy when the current block is not drawn in this
		/// chapter, so the first branch jumps to the block's own chapter; otherwise it recenters
		/// within the current chapter.
		/// </summary>
		private void OnCurPosBtnClicked(GameObject obj)
		{
            var localPosPic = m_View.GetUINode("m_LocalPosPic");
            if (!localPosPic.activeInHierarchy)
            {
                CurPosBtnClickedEx(true);
            }
            else
            {
                NewShowCurPos();
            }
		}
        /// <summary>
        /// Scrolls m_Grid horizontally so the location marker sits at the grid's origin.
        /// InverseTransformPoint gives the marker's x in grid space, and the grid is moved by its
        /// negative: a marker at x 820 puts the grid at -820. The result is capped at the grid
        /// width. With jumpTo, the chapter is switched first, and that switch may already run this
        /// method with jumpTo false via NewShowCurPos.
        /// </summary>
        private void CurPosBtnClickedEx(bool jumpTo)
        {
            var localPosPic = m_View.GetUINode("m_LocalPosPic");
            var grid = m_View.GetUINode("m_Grid");

            Vector3 pos = grid.transform.localPosition;

            // The marker's active state is read again after the possible chapter switch, because
            // SetChapterID can reattach the marker to a block in the new chapter.
            if (!localPosPic.activeInHierarchy)
            {
				if (jumpTo) 
				{
	                var blockInfo = sds.GetTree().GetBlockInfo(curBlockID);
	                if (blockInfo == null) return;

	                //jump to another chapter
	                var chapterID = blockInfo.GetChapterID();
	                var info = sds.GetTree().GetChapterInfo(chapterID);  
	                SetChapterID(info.id, false);
				}
				else
				{
					UnityEngine.Debug.LogError("OnCurPosBtnClicked localpos dont active In Hierarchy, curBlockID:" + curBlockID + (jumpTo));
				}
            }
            // With the marker hidden and no jump, the grid simply returns to x 0, the chapter's
            // start. With jumpTo true this else branch runs even if the marker is still inactive.
            if (!localPosPic.activeInHierarchy && !jumpTo)
            {
                pos.x = 0;
            }
            else
            {
                var gridRectTrans = grid.transform.GetComponent<RectTransform>();
				float localPosX = grid.transform.InverseTransformPoint(localPosPic.transform.position).x;
	            pos.x = -localPosX;
                pos.x = pos.x>gridRectTrans.sizeDelta.x?gridRectTrans.sizeDelta.x:pos.x;
            }
            // Writes back the pos read before any chapter switch, so only its x is recomputed and
            // y and z keep their earlier values.
            grid.transform.localPosition = pos;
			Debug.LogError("posx = " + (-pos.x));
        }
        /// <summary>
        /// Two-press control on the marker. The first press swaps the locate icon for the play
        /// icon. The second press, with the play icon showing, opens the main UI, starts the game
        /// and broadcasts StartStoryLineBlock with the block info. Starting needs both a
        /// MainUIScene and block info for curBlockID. NewShowCurPos restores the locate icon.
        /// </summary>
        private void OnContinuePlayBtnClicked(GameObject obj)
		{
            var btnWeizhi = m_View.GetUINode("m_LocalBtnDingWei");
            var btnPlay = m_View.GetUINode("m_LocalBtnPlay");
            if (btnWeizhi.activeSelf)
            {
                SoundMgr.Instance.PlayEffect(SoundTags.LocationButton_Press);
                btnWeizhi.SetActive(false);
                btnPlay.SetActive(true);
            }
            else
            {
                SoundMgr.Instance.PlayEffect(SoundTags.PlayButton_Press);
                var blockInfo = sds.GetTree().GetBlockInfo(curBlockID);
                var uiScene = GetUIScene() as MainUIScene;
                if (uiScene != null && blockInfo != null)
                {
                    var _mainUI = uiScene.ShowMainUi();

                    _mainUI.StartGame("");
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEventID.StartStoryLineBlock, blockInfo);
                }
            }
		}

        /// <summary>
        /// Opens the chapter list with this controller as its parent and hides the map view while
        /// the list is up.
        /// </summary>
        private void OnChapterBtnClicked(GameObject obj)
        {
            var view = this.ShowPopupWindow<ChapterUIController>();
            view.SetParentController(this);
            JustSetViewActive(false);
        }

        /// <summary>
        /// Showing or hiding the view also re-runs NewShowCurPos, so _curContainer must already be
        /// set.
        /// </summary>
        public void JustSetViewActive(bool active)
        {
            m_View.SetActive(active);
            NewShowCurPos();
        }

        /// <summary>
        /// The clicked object may be the block itself or a button nested two levels below it, which
        /// is why the grandparent is tried next. Lock and small blocks react only when they are the
        /// current block. The block info is resolved through editorFlag rather than blockData.ID.
        /// The popup receives the block's world position and whether it is the current block.
        /// </summary>
        private void OnBlockClicked(GameObject obj)
        {
            var blockData = obj.GetComponent<StoryBlockData>();
            if (blockData == null)
            {
                UnityEngine.Debug.LogError("OnBlockClicked blockData is null");
                blockData = obj.transform.parent.parent.GetComponent<StoryBlockData>();
            }
            if (blockData == null)
            {
                UnityEngine.Debug.LogError("OnBlockClicked blockData is null");
                return;
            }
                    if (blockData.blockType == BlockType.LockBlock || blockData.blockType == BlockType.SmallBlock)
                    {
                        if (blockData.ID != curBlockID)
                            return;
                        
                    }
                    var id = sds.GetTree().GetBlockIDByEditorFlag(blockData.editorFlag);
                    StoryBlockInfo info = sds.GetTree().GetBlockInfo(id);
                    if (info == null)
                    {
                        UnityEngine.Debug.LogError("OnBlockClicked blockInfo is null " + blockData.editorFlag + " " + id);
                        return;
                    }
                     var view = this.ShowPopupWindow<BlockInfoUIController>();
                     view.SetBlockInfo(info, blockData.transform.position, info.id == curBlockID);
            
        }

        /// <summary>
        /// A null parent falls back to the view root. The "(Clone)" suffix Unity adds is stripped
        /// so the instance name matches the prefab name. It returns null when the prefab cannot be
        /// found.
        /// </summary>
        public GameObject CreateInst(string uiName,Transform parent)
        {
            if (parent == null)
            {
                parent = m_View.transform;
            }

            var prefab = GetPrefab(uiName);

            if (prefab != null)
            {
                var go = GameObject.Instantiate(prefab, parent);
                string s1 = go.name;
                s1 = s1.Replace("(Clone)", string.Empty);
                go.name = s1;
                return go;
            }
        
            return null;
        }

        /// <summary>
        /// Prefabs are cached in the story-line data store, so the cache is shared with anything
        /// else using that store. A path that fails to load is stored as null, and later calls
        /// return that null without retrying Resources.Load.
        /// </summary>
        private GameObject GetPrefab(string path)
        {
            GameObject go = null;
            var sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            if (sds.StoryLinePrefabs.ContainsKey(path))
            {
                go = sds.StoryLinePrefabs[path];
            }
            else
            {
                go = Resources.Load(path) as GameObject;
                sds.StoryLinePrefabs.Add(path, go);
            }
            return go;
        }

        /// <summary>
        /// Puts the chapter label into m_ReturnText and a fixed caption on the chapter button, then
        /// refreshes the red point, person value and prizes; these read the curChapterID field, not
        /// the argument.
        /// </summary>
        private void UpdateUI(StoryChapterInfo chapterInfo)
        {
            var curChapter = m_View.GetUINodeText("m_ChapterName");
            var returnText = m_View.GetUINodeText("m_ReturnText");
            returnText.text = chapterInfo.ChapterLabel;
            
            curChapter.text = "全部章节";
            
            TryShowRedPoint();
            UpdatePersonInfo(curChapterID);
            ShowPrize();
        }
        
        /// <summary>
        /// Builds text like the value name followed by the stored value, for example the name plus
        /// " 35", or the name plus " 0" when the person has no entry for that value id. The panel
        /// is shown only when a person config exists for the chapter's value tag; otherwise it is
        /// hidden, even if the name was appended.
        /// </summary>
        private void UpdatePersonInfo(string chapterID)
        {
            StringBuilder sb = new StringBuilder();
            // 不要问我为什么+1，因为策划的配置就是这么给我的
            int ValueConfigID = sds.GetTree().GetChapterID(chapterID) + 1;
            PkgRes.ValueTagConf valueTagConf = pids.GetValueTagConfByChapterID(ValueConfigID);
            bool getAnyOne = false;
            if (valueTagConf != null)
            {
                var tagID = valueTagConf.ValueId;
                PkgRes.PersonConf personConf = pids.GetPersonConfByValueID(tagID);
                sb.Append(valueTagConf.ValueName);
                if (personConf != null)
                {
                    getAnyOne = true;
                    Deploy.PersonInfo personInfo = nds.GetPersonInfo(personConf.PersonId);
                    bool find = false;
                    if (personInfo != null)
                    {
                        var valList = new List<PersonValue>(personInfo.PersonValueList);
                        foreach (var val in valList)
                        {       
                            if (val.ValueId == valueTagConf.ValueId)
                            {
                                find = true;
                                sb.Append(" ");
                                sb.Append(val.Value);
                                break;
                            }
                        }
                    }
                    if (!find)
                    {
                        sb.Append(" 0");
                    }
                }
            }
            
            if (getAnyOne)
            {
                m_View.GetUINodeCmp<Text>("m_PersonInfoDecs").text = sb.ToString();
            }
            m_View.GetUINode("m_PersonInfo").SetActive(getAnyOne);
        }
        
        /// <summary>
        /// Fills the m_Gift toggles in order with the current chapter's star-type rewards only.
        /// With 3 toggles and rewards [coin, star, star], toggles 0 and 1 are refreshed. Rewards
        /// beyond the toggle count are dropped, and toggles beyond the reward count keep their
        /// earlier state.
        /// </summary>
        public void ShowPrize()
        {
            var exploreReward = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().ExploreReward;
            if (exploreReward != null && exploreReward.SettleRewardInfoMap != null && exploreReward.SettleRewardInfoMap.ContainsKey(curChapterID))
            {
                Deploy.SettleRewardInfo settleReward = exploreReward.SettleRewardInfoMap[curChapterID];
                List<CmptInfo> list = m_View.GetUINodesList("m_Gift");
                
                int num = 0;
                for (int i = 0;i < settleReward.RewardList.Count; ++i)
                {
                    Deploy.CItemGetSettleReward info = settleReward.RewardList[i];
                    if (info == null || info.Type != ((uint)ECoreType.CoreType_Star))
                    {
                        //只检测礼物
                        continue;
                    }
                    if (num < list.Count)
                    {
                        var node = list[num++];
                        StoryGiftToggle gift = node.obj.GetComponent<StoryGiftToggle>();
                        gift.Refresh(curChapterID, info);
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the quest mapped to the chapter's number plus one in CharpterUidToQuestIdConfig
        /// and shows its progress against its upper limit. With no mapping or no quest the label
        /// reads 0 / 0.
        /// </summary>
        public void UpdateAcheivedEnd()
        {
            int total = 0;
            int complete = 0;
            int chapterId = chapterInfo.GetChapterID() + 1;
            int questId = -1;
            foreach(var charpterUdQuest in DataConfigMgr.Instance.CharpterUidToQuestIdConfig.listData)
            {
                if(charpterUdQuest.CharpterUid == chapterId)
                {
                    questId = (int)charpterUdQuest.QuestId;
                    break;
                }
            }
            QuestDataStore questsDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<QuestDataStore>();
            if (questId != -1)
            {
                var quest = questsDataStore.GetQuestInfo(questId);
                if (quest != null)
                {
                    complete = quest.Progress;
                    total = quest.UpperLimit;
                }
                else
                {
                    UnityEngine.Debug.LogError("cant find questID by chapterID");
                }
            }
           
            m_View.GetUINodeCmp<Text>("m_PlayedEndNode").text = "本章结局达成：" + complete + " / " + total;
        }
        /// <summary>
        /// Matches the chapter by string id in the role's completion list and passes the raw value
        /// to SetJindu. A missing list or a chapter with no entry shows 0.
        /// </summary>
        private void UpdateCompltedPercent(string curChapter)
        {
            if (pds.RoleData.CompletePercent == null)
            {
                Debug.LogError("[UpdateCompltedPercent] pds.RoleData.CompletePercent == null");
                SetJindu(0);
                return;
            }
            var gameCompltedPercent = pds.RoleData.CompletePercent;
            // 20000 是为了确保当游戏进度没有来得及赋值前先初始化一个值
            uint percent = 20000;
            for (int i = 0, imax = gameCompltedPercent.ChapterPercent.Count; i < imax; i++)
            {
                if (gameCompltedPercent.ChapterPercent[i].ChapterId.Equals(curChapter))
                {
                    percent = gameCompltedPercent.ChapterPercent[i].ChapterPercent;
                    break;
                }
            }
            if (percent == 20000)
            {
                Debug.LogError(string.Format("[UpdateCompltedPercent] CurChapterID is not exist. id = {0}", curChapter));
                SetJindu(0);
                return;
            }
            Debug.LogError("[UpdateCompltedPercent] Set Precetn " + percent );
            SetJindu(percent);
        }

        /// <summary>
        /// The percent comes in hundredths of a percent, so 6250 displays as 62%. The bar has three
        /// images covering 0-50, 50-75 and 75-100. For 62: img1 is full, img2 is (62-50)/25 = 0.48
        /// and img3 is 0. At least three m_JinDu nodes must exist.
        /// </summary>
        private void SetJindu(uint percent)
        {
            uint percentNum = percent / 100;
            Text progrssTxt = m_View.GetUINodeText("m_TanSuoDuText");
            progrssTxt.text = "本章探索度:  " + percentNum + "%";
            List<CmptInfo> list = m_View.GetUINodesList("m_JinDu");

            Image img1 = list[0].obj.GetComponent<Image>();
            Image img2 = list[1].obj.GetComponent<Image>();
            Image img3 = list[2].obj.GetComponent<Image>();
            if (percentNum < 50u)
            {
                img1.fillAmount = (float) percentNum / 50f;
                img2.fillAmount = 0.0f;
                img3.fillAmount = 0.0f;
            }
            else if (percentNum < 75u)
            {
                img1.fillAmount = 1.0f;
                img2.fillAmount = (float) (percentNum - 50u) / 25f;
                img3.fillAmount = 0.0f;
            }
            else
            {
                img1.fillAmount = 1.0f;
                img2.fillAmount = 1.0f;
                img3.fillAmount = (float) (percentNum - 75u) / 25f;
            }
        }

        /// <summary>
        /// Refreshes the chapter-button red point and the gift toggles from the newly received
        /// settle-reward data.
        /// </summary>
        private void OnGetSettleReward(BaseEventMsg msg)
        {
            TryShowRedPoint();
            ShowPrize();
        }

        private void UpdateCoin()
        {
            m_View.GetUINodeText("m_CoinNum").text = pds.PlayerGoldCoin.ToString();
        }

        /// <summary>
        /// Looks up the chapter and returns early, with nothing changed but chapterInfo, if it is
        /// unknown. Only for a different chapter is the old container hidden and the cached one
        /// shown or a new one created. The chapter then refreshes its progress and UI, and either
        /// sends BlockPathReq when no response has been applied yet, or positions and sizes the
        /// grid immediately.
        /// </summary>
        public void NewSetChapterID(string curStrID)
        {
            chapterInfo = sds.GetTree().GetChapterInfo(curStrID);
            if (chapterInfo == null)
            {
                Debug.LogError(string.Format("StoryChapterInfo is null curId = {0}", curStrID));
                return;
            }

            bool needReqBlockPath = false;
            int curChapId = chapterInfo.GetChapterID();
            // Re-selecting the shown chapter keeps the same container and only refreshes the
            // display.
            if (curStrID != curChapterID)
            {
                if (_curContainer != null)
                {
                    _curContainer.gameObject.SetActive(false);
                }

                if (_containerMap.ContainsKey(curStrID))
                {
                    _curContainer = _containerMap[curStrID];
                    _curContainer.gameObject.SetActive(true);
                }
                else
                {
                    _curContainer = CreateContainer(chapterInfo.id);
                    _containerMap.Add(curStrID, _curContainer);
                }
            }

            // A chapter reaches true only after a block-path response, so one that was requested
            // but never answered is requested again.
            if (_blockReqedMap.ContainsKey(curStrID))
            {
                if (_blockReqedMap[curStrID])
                {
                    needReqBlockPath = false;
                }
                else
                {
                    needReqBlockPath = true;
                }
            }
            else
            {
                _blockReqedMap.Add(curStrID, false);
                needReqBlockPath = true;
            }

            // Set before the refresh calls below because UpdateCompltedPercent, UpdateUI,
            // ShowPrize and the position methods all read the field.
            curChapterID = curStrID;

            var gridNode = m_View.GetUINode("m_Grid");
            if (gridNode == null)
            {
                Debug.LogError("SetChapterID grid is null");
                return;
            }
            
            // Reparented to m_Grid on every call, so a cached container always ends up under the
            // grid.
            _curContainer.gameObject.transform.SetParent(gridNode.transform);

            //刷新探索度
            UpdateCompltedPercent(curChapterID);
                
            UpdateUI(chapterInfo);

            if (needReqBlockPath)
            {
                GameNetHandler.Instance.NetWorkChannel.BlockPathReq();
                Debug.LogError(string.Format("[StoryLineUIController] Send BlockPathReq"));
            }
            else
            {
                // Blocks are already drawn from an earlier response, so the marker, grid width and
                // ending count can be updated right away.
                NewShowCurPos();
                NewResetWigth();
                UpdateAcheivedEnd();
            }
        }
        
        /// <summary>
        /// Applies the block-path response stored in sds.cSResBlockPath. It merges the played path
        /// into the player store and records the current block and chapter. It then marks
        /// curChapterID as answered, which is the chapter shown when the response arrives. The
        /// order matters: blocks are drawn before the path is highlighted and the marker placed,
        /// and RegisterBlockBtn runs last so newly created blocks get their buttons.
        /// </summary>
        private void BlockPathUpdateEvent(BaseEventMsg msg)
        {
            if (msg != null)
            {
                Debug.LogError(string.Format("[StoryLineUIController] Get BlockPathRes , msg ={0}",msg));
            }
            GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);
            
            // The path is copied so adding curBlockID below does not change the store's response
            // list.
            List<string> path = new List<string>(sds.cSResBlockPath.BlockPath);
            StringBuilder sb = new StringBuilder("curPath: ");
            for (int i = 0; i < path.Count; ++i)
            {
                sb.Append("; ");
                sb.Append(path[i]);
            }
            
            // 当前正在玩的block，需要显示在探索路径里
            if (!string.IsNullOrEmpty(curBlockID) && !path.Contains(curBlockID))
            {
                path.Add(curBlockID);
            }

            var blockId = sds.cSResBlockPath.BlockId;
            var chapterId = sds.cSResBlockPath.ChapterId;
            PlayerDataStore _pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            _pds.AddToPlayedBlockList(path);
            _pds.RoleData.CurPlayBlock = blockId;
            _pds.RoleData.CurPlayChapter = chapterId;

            // 请求过一次就不会再请求了
            if (_blockReqedMap.ContainsKey(curChapterID))
            {
                _blockReqedMap[curChapterID] = true;
            }
            else
            {
                Debug.LogError("_blockReqedMap do not contain key: " + curChapterID);
            }
            DrawStoryLine();
            UpdateAcheivedEnd();
            NewHighlightCurPath(path);
            NewShowCurPos();
            NewResetWigth();
            RegisterBlockBtn();
        }
        /// <param name="chapterID">string id</param>
        private StoryLineContainer CreateContainer(string chapterID)
        {
            StoryLineTree tree = sds.GetTree();
            StoryChapterInfo chapterInfo = tree.GetChapterInfo(chapterID);
            if (chapterInfo == null)
            {
                Debug.LogError("CreateContainer: chapterInfo is null");
                return null;
            }

            GameObject assetObj = CreateInst(sds.StoryContainerPath, m_View.transform);
            if (assetObj == null)
            {
                return null;
            }
            assetObj.name = "StoryLineContainer_" + chapterInfo.GetChapterID();
            StoryLineContainer caintaier = assetObj.GetComponent<StoryLineContainer>();
            var gridNode = m_View.GetUINode("m_Grid");
            caintaier.gameObject.transform.SetParent(gridNode.transform);
            return caintaier;
        }

        /// <summary>
        /// Keeps only played blocks that belong to the current chapter and creates those not yet in
        /// the container. A block appears Finished if it is in the played-without-playing list,
        /// otherwise Undone, which is how the block being played is drawn. Lines whose two ends are
        /// both present are added as Undone, then locked children are drawn. Layout is updated only
        /// for blocks created in this call.
        /// </summary>
        private void DrawStoryLine()
        {
            if (pds.RoleData == null)
            {
                Debug.LogError("DrawStoryLine: RoleData is null");
                return;
            }

            StoryLineTree tree = sds.GetTree();
            StoryLinePosData posData = sds.GetStoryLinePosData(curChapterID);
            if (posData == null)
            {
                Debug.LogError("DrawStoryLine: posData is null");
                return;
            }

            List<string> path = new List<string>(pds.RoleData.BlockPlayed);
            List<string> curChapterBlock = new List<string>();
            List<StoryBlockData> blockList = new List<StoryBlockData>();
           
            Stopwatch timer = new Stopwatch();
            timer.Start();
            List<string> list = pds.GetPlayedBlockListWithoutPlaying();
            timer.Stop();
            for (int i = 0, imax = path.Count; i < imax; i++)
            {
                string blockChapterId = tree.GetChapterIDByBlockID(path[i]);
                if (blockChapterId.Equals(curChapterID))
                {
                    curChapterBlock.Add(path[i]);
                }
            }

            for (int i = 0, imax = curChapterBlock.Count; i < imax; i++)
            {
                string path_tmp = curChapterBlock[i];
                if (!_curContainer.HaveBlock(path_tmp))
                {
                    StoryNode node = posData.GetNode(path_tmp);
                    StoryBlockInfo blockInfo = tree.GetBlockInfo(path_tmp);
                    if (blockInfo == null || node == null)
                    {
                        Debug.LogError(string.Format("[DrawStoryLine]Can't Find block info. id = {0}", path_tmp));
                        continue;
                    }

                    StoryBlockData block = null;
                    // The played-without-playing list omits the block in progress, so only that
                    // block falls through to the Undone state here.
                    if (list.Contains(path_tmp))
                        {
                            block = _curContainer.CreateBlock(node, blockInfo, BlockState.Finished, sds);
                        }
                        else
                        {
                            block = _curContainer.CreateBlock(node, blockInfo, BlockState.Undone, sds);
                        }

                    blockList.Add(block);
                }
            }
			
            for (int i = 0, imax = posData.LineArray.Count; i < imax; i++)
            {
                StoryLine line = posData.LineArray[i];
                if (_curContainer.HaveBlock(line.FromID) && _curContainer.HaveBlock(line.ToID))
                {
                    _curContainer.CreateLine(line, BlockState.Undone, sds.StoryLinePath);
                }
            }

            DrawUnlockNodeAndLine(curChapterBlock);
            UpdateBlockLayout(blockList);
        }

        public void UpdateBlockLayout(List<StoryBlockData> StoryBlockDataList)
        {
            foreach (StoryBlockData item in StoryBlockDataList)
            {
                item.UpdateLayout();
            }
        }

        /// <summary>
        /// 画解锁的节点，就是那些即将解锁的灰色节点
        /// </summary>
        private void DrawUnlockNodeAndLine(List<string> curChapterBlock)
        {
            if (pds.RoleData == null)
            {
                Debug.LogError("ActiveStoryLine: RoleData is null");
                return;
            }
            StoryLineTree tree = sds.GetTree();
            StoryLinePosData posData = sds.GetStoryLinePosData(curChapterID);

            List<string> fromId = new List<string>();
            List<string> toId = new List<string>();

            // 向前查找一个节点,找到这个节点的子节点,去存储到地图上就行了
            for (int i = 0, imax = _curContainer.StoryNodeList.Count; i < imax; i++)
            {
                StoryBlockData from = _curContainer.StoryNodeList[i];

                if (from.blockInfo == null)
                {
                    Debug.LogError("[DrawUnlockNodeAndLine] blockinfo is null");
                    continue;
                }

                if (StoryLineDataStore.GetBlockType(from.blockInfo) == BlockType.LockBlock)
                {
                    continue;
                }

                List<string> unlockString = from.blockInfo.Childs;
                for (int j = 0, jmax = unlockString.Count; j < jmax; j++)
                {
                    string id = unlockString[j];
                    if (_curContainer.HaveBlock(id))
                    {
                        continue;
                    }
                    
                    StoryBlockInfo checkBlock = tree.GetBlockInfo(id);
                    if (checkBlock == null)
                    {
                        Debug.LogError("[DrawUnlockNodeAndLine] GetBlockInfo faild");
                        continue;
                    }
                    BlockType type = StoryLineDataStore.GetBlockType(checkBlock);
                    if (type == BlockType.BigBlock)
                    {
                        continue;
                    }

                    StoryNode node = posData.GetNode(id);
                    StoryBlockInfo blockInfo = tree.GetBlockInfo(id);
                    if (blockInfo == null || node == null)
                    {
                        Debug.LogError(string.Format("[DrawUnlockNodeAndLine]Can't Find block info. id = {0}", id));
                        continue;
                    }

                    var block = _curContainer.CreateBlock(node, blockInfo, BlockState.Lock, sds);

                    fromId.Add(from.ID);
                    toId.Add(id);
                }
            }

            for (int i = 0, imax = fromId.Count; i < imax; i++)
            {
                string fid = fromId[i];
                string tid = toId[i];

                for (int j = 0, jmax = posData.LineArray.Count; j < jmax; j++)
                {
                    StoryLine line = posData.LineArray[j];
                    if (line.FromID.Equals(fid) && line.ToID.Equals(tid))
                    {
                        _curContainer.CreateLine(line, BlockState.Lock, sds.StoryLinePath);
                    }
                }
            }
        }

        /// <summary>
        /// 高亮当前路径
        /// </summary>
        private void NewHighlightCurPath(List<string> curPath)
        {
            for (int i = 0, imax = _curContainer.StoryNodeList.Count; i < imax; i++)
            {
                StoryBlockData block = _curContainer.StoryNodeList[i];
                
                if (block == null || block.blockInfo == null)
                {
                    Debug.LogError("[HighlightCurPath] block is null.");
                    continue;
                }

                if (!curPath.Contains(block.blockInfo.id))
                {
                    continue;
                }

                block.SetInCurPath(true);
            }

            for (int i = 0, imax = curPath.Count - 1; i < imax; i++)
            {
                string from = curPath[i];
                string to = curPath[i + 1];
                if (_curContainer.HaveBlock(from) && _curContainer.HaveBlock(to))
                {
                    BlockLine line = _curContainer.GetBlockLine(from, to);
                    if (line != null)
                    {
                        line.SetState(BlockState.Finished);
                        line.transform.SetAsLastSibling();
                    }
                }
            }
        }

		/// <summary>
		/// Resets the marker to its locate icon and syncs curBlockID from the role data. When the
		/// current block is drawn here, it attaches the marker to that block. For a non-big block
		/// the marker becomes the continue-play button; for a big block the block's own button is
		/// selected. The grid then scrolls to the marker. Otherwise the grid returns to x 0 and the
		/// first block of the chapter's data is selected if drawn, which requires that data list to
		/// be non-empty.
		/// </summary>
		private void NewShowCurPos()
        {
            m_View.GetUINode("m_LocalBtnDingWei").SetActive(true);
            m_View.GetUINode("m_LocalBtnPlay").SetActive(false);
            m_View.GetUINodeBtn("m_LocalPosPic").enabled = false;
            curBlockID = pds.RoleData.CurPlayBlock;
            if (_curContainer.HaveBlock(curBlockID))
            {
                var block = _curContainer.GetBlock(curBlockID);
                block.SetLocalPosPic(m_View.GetUINode("m_LocalPosPic"));

                Selectable _currentSelect;
                if (block.blockType != BlockType.BigBlock)
                {
                    m_View.GetUINodeBtn("m_LocalPosPic").enabled = true;
                    UIUtil.RegisterButtonClick(m_View.GetUINode("m_LocalPosPic"), OnContinuePlayBtnClicked);
                    _currentSelect = m_View.GetUINodeBtn("m_LocalPosPic");
                }
                else
                {
                    _currentSelect = block.transform.GetComponentInChildren<Button>();
                }

                SetCurSelector(_currentSelect);
			
                m_View.GetUINodeCmp<Animator>("m_LocalPosBtnAnimator").Play("Idle");
            
				// Passes jumpTo false so positioning stays within the current chapter and cannot
				// trigger another chapter switch.
				CurPosBtnClickedEx(false);
            }
            else
            {
                var grid = m_View.GetUINode("m_Grid");
                Vector3 pos = grid.transform.localPosition;
                pos.x = 0;
                grid.transform.localPosition = pos;
                m_View.GetUINodeCmp<Animator>("m_LocalPosBtnAnimator").Play("weizhi2");
                var chapterInfo = sds.GetTree().GetChapterInfo(curChapterID);
                if (_curContainer.HaveBlock(chapterInfo.data[0].id))
                {
                    var block = _curContainer.GetBlock(chapterInfo.data[0].id);
                    Selectable _currentSelect= block.transform.GetComponentInChildren<Button>();
                    SetCurSelector(_currentSelect);
                }
            }
        }

        /// <summary>
        /// Sets the grid width to the container's widest extent plus 40, for example 1960 becomes
        /// 2000. The height delta is 0, and the width caps the scroll offset in CurPosBtnClickedEx.
        /// </summary>
        private void NewResetWigth()
        {
            GameObject grid = m_View.GetUINode("m_Grid");
            if (grid == null)
            {
                Debug.LogError("SetChapterID grid is null");
                return;
            }
            int width = _curContainer.GetMaxWidth()+40;
            grid.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(width, 0);
        }

        /// <summary>
        /// Guide progress is a bit mask with one bit per tip type. If the StoryLine_1 bit is clear,
        /// tip 1 is shown and its bit is set. On a later show with only StoryLine_2 clear, that bit
        /// is recorded without showing a tip here. Once both are set, nothing happens.
        /// </summary>
        private void TryShowNewGuideTips()
        {
            NewGuideDataStore newGuideDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();
            ulong value = newGuideDataStore.GetNewGuideValue(Deploy.Novice_Type.NoviceTextTips);
            ulong bit1 = (ulong)1 << (int)NewGuideTextTipsType.StoryLine_1;
            ulong bit2 = (ulong)1 << (int)NewGuideTextTipsType.StoryLine_2;

            if ((value & bit1) == 0)
            {
                ShowNewGuideTextTips(NewGuideTextTipsType.StoryLine_1, m_View.transform,7);
                newGuideDataStore.SetGuideValue(NewGuideTextTipsType.StoryLine_1);
            }
            else if ((value & bit2) == 0)
            {
                newGuideDataStore.SetGuideValue(NewGuideTextTipsType.StoryLine_2);
            }
        }

		/// <summary>
		/// Lights the chapter-button red point when any chapter other than the current one has a
		/// star reward whose Status equals 1. The current chapter is skipped, and the scan stops at
		/// the first match.
		/// </summary>
		private void TryShowRedPoint()
		{
			bool needDisplay = false;
			var rewardObject = sds.ExploreReward;
			if (rewardObject != null && rewardObject.SettleRewardInfoMap != null && !needDisplay)
			{
				foreach(var item in rewardObject.SettleRewardInfoMap) {
                    if (item.Key == curChapterID)
                    {
                        continue;
                    }
                    var rewardlist = item.Value.RewardList;
					for(int i = 0, imax = rewardlist.Count; i < imax; i++)
					{
                        Deploy.CItemGetSettleReward reward = rewardlist[i];
						if (reward.Type == (uint)ECoreType.CoreType_Star && reward.Status == 1)
						{
							needDisplay = true;
							break;
						}
					}
                    if (needDisplay)
                    {
						break;
					}
				}
			}

			m_View.GetUINode("m_ChapterRedPoint").SetActive(needDisplay);
		}

        /// <summary>
        /// Requests page 1 of the same-chapter friends ranking, applies the saved panel state, and
        /// fills the heads from whatever rank data is already cached; the rank events call
        /// OnPlayerBaseRefresh again when new data arrives.
        /// </summary>
        public void InitRankUI()
        {
            ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().RequestPageChapterRanklist(CommonProto.RankType.FriendsSameChapter, 1, curChapterID);
            SetRankUIShow();
            OnPlayerBaseRefresh(null);
        }

        /// <summary>
        /// Shows one slot per rank entry, in order, and hides the rest; null shows none. Each shown
        /// slot's head texture is set when the player's base info is cached. The m_NoIcon list must
        /// have at least as many nodes as m_NoItem.
        /// </summary>
        private void ShowRankList(List<CommonProto.RankInfo> randRankList)
        {
            int num = 0;
            if (randRankList != null)
            {
                num = randRankList.Count;
            }
            List<CmptInfo> noItem = m_View.GetUINodesList("m_NoItem");
            List<CmptInfo> noIcon = m_View.GetUINodesList("m_NoIcon");
            for (int i = 0; i < noItem.Count; ++i)
            {
                if (i < num)
                {
                    Utility.CustomSetActive(noItem[i].obj, true);
                    Deploy.PlayerLiteInfo info = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().GetPlayerBaseInfo(randRankList[i].Openid);
                    UI2dUserHead head = noIcon[i].obj.GetComponent<UI2dUserHead>();
                    if (info != null && head != null)
                    {
                        head.SetTextureUrl(info.Pic, 0, 0);
                    }
                }
                else
                {
                    Utility.CustomSetActive(noItem[i].obj, false);
                }
            }

        }

        /// <summary>
        /// A missing key reads as 1, so the friends panel is shown by default and the reopen button
        /// only after the player collapses it.
        /// </summary>
        private void SetRankUIShow()
        {
            var showState = PlayerPrefs.GetInt(StoryRankMark, 1);
            Utility.CustomSetActive(m_View.GetUINode("m_RankBtnClose"), showState == 0);
            Utility.CustomSetActive(m_View.GetUINode("m_PanelFirendsSimple"), showState != 0);
        }

        private void OnRankBackClicked(GameObject go)
        {
            PlayerPrefs.SetInt(StoryRankMark, 0);
            SetRankUIShow();
        }

        private void OnRankUIViewClicked(GameObject go)
        {
            var view = this.ShowPopupWindow<ChapterFriendsUIController>();
            view.SetParas(curChapterID);
        }

        private void OnRankOpenClicked(GameObject go)
        {
            PlayerPrefs.SetInt(StoryRankMark, 1);
            SetRankUIShow();
        }

        private void OnHelpBtnClicked(GameObject go)
        {
            GUIManager.Instance.UISceneObject.ShowPopupWindow<StoryLineHelpUIController>();
        }

        /// <summary>
        /// Accepts a null message, as InitRankUI passes one. With no rank list for the chapter it
        /// clears all slots; otherwise it shows the three friends picked at random by the rank
        /// store.
        /// </summary>
        private void OnPlayerBaseRefresh(BaseEventMsg msg)
        {
            List<Deploy.NtfRankList> dataList = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().GetNtfSameChapterRankLists(curChapterID);
            if (dataList == null)
            {
                Debug.LogError("not find chapter rank list by chapterID = " + curChapterID);
                ShowRankList(null);
                return;
            }
            
            List<CommonProto.RankInfo> randRankList = ClientDataStoreManger.Instance.FindOrBindDataStore<GameRankDataStore>().GetRandomThreeFriends(dataList);
            ShowRankList(randRankList);
        }

        /// <summary>
        /// After the base close, it also clears the video store's game-end-stage flag.
        /// </summary>
        protected override void CloseSelf()
        {
            base.CloseSelf();
            ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().IsInGameEndStage = false;
        }
    }

}
