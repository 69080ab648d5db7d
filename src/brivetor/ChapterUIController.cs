/*
 * Shows the story chapter map and keeps each chapter node's lock, pay, new, red point and progress
 * state in step with server data. Init collects the nodes from the grid, binds each one to a tree
 * chapter, sets every node Locked and sends a chapter-info request. The Recv_GetChapterInfo
 * handler then opens chapters from played blocks, promotes successors of open chapters, marks new
 * ones and fills red points and completion. Unlock and pay responses adjust single nodes and
 * re-run the successor pass. Node clicks are ignored until the first chapter-info refresh has
 * finished; after that they lead to playing, buying or the story line view.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class ChapterUIController : BasePopupWindowWithNewGuideUIController
    {
        /// <summary>
        /// Nodes in grid child order; ChapterOpenNode children contribute whatever nodes their
        /// GetSmallNode and GetGeEggNode calls add. Every lookup by chapter ID below is a linear
        /// scan of this list that stops at the first match.
        /// </summary>
        private List<BaseChapterNode> chapterList = new List<BaseChapterNode>();
        private StoryChapterInfo curChapterInfo;
        /// <summary>
        /// Bound in the field initializer when the controller is constructed, while the player and
        /// story line stores are looked up in Init.
        /// </summary>
        private ChapterDataStore cds = ClientDataStoreManger.Instance.FindOrBindDataStore<ChapterDataStore>();
        private PlayerDataStore pds;
        private StoryLineDataStore sds;
        private uint timeNow;
        private StoryLineUIController storyLineController;
        /// <summary>
        /// One-shot request set by OpenUnlockChapterUIView and consumed by the next chapter-info
        /// refresh.
        /// </summary>
        private bool openUnlockChapterUIView ;
        /// <summary>
        /// False until GetChapterInfoEvent has finished, so clicks made while every node is still
        /// Locked from Init are dropped.
        /// </summary>
        private bool _inited;
        /// <summary>
        /// Coin tips popup opened by OnClickCoin; Close hides it if it is still set.
        /// </summary>
        private CoinTipsUIController tips;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.ChapterUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer => ReciveRemoteCommandLayer.Middle;

        /// <summary>
        /// Back re-shows the parent story line view, if one was set through SetParentController,
        /// before closing; every other key goes to the base handler.
        /// </summary>
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                if (storyLineController != null)
                {
                    storyLineController.JustSetViewActive(true);
                }
                CloseSelf();
            }
            else
            {
                base.RemoteCommand(controlData);
            }
        }

        public override void Init()
        {
            base.Init();
            _inited = false;
            isPlayZoomInByClose = false;
            m_View.GetUINode("m_SaveBtn").SetActive(false);
            openUnlockChapterUIView = false;
            timeNow = 0;
            pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();

            // Cleared first so a repeated Init does not add the same nodes twice.
            chapterList.Clear();
            var gridGo = m_View.GetUINode("m_Grid");
            int childCount = gridGo.transform.childCount;
            // Only direct children of m_Grid are inspected: a BigChapterNode is taken as it is,
            // otherwise a ChapterOpenNode supplies its nested nodes, and children with neither are
            // ignored.
            for (int i = 0; i < childCount; i++)
            {
                var go = gridGo.transform.GetChild(i);
                var node = go.GetComponent<BigChapterNode>();
                if (node != null)
                {
                    chapterList.Add(node);
                }
                else
                {
                    var openNode = go.GetComponent<ChapterOpenNode>();
                    if (openNode != null)
                    {
                        openNode.GetSmallNode(chapterList);
                        openNode.GetGeEggNode(chapterList);
                    }
                }
            }

            List<GeEndMvConfig> geEndMvList = sds.GetGeEndMvConfigs();
            Dictionary<string, string> geTitleDic = new Dictionary<string, string>();
            // Maps an ending's first node ID to its title; Dictionary.Add throws if two configs
            // share a NodeID.
            foreach (var geEndMvConfig in geEndMvList)
            {
                geTitleDic.Add(geEndMvConfig.NodeID, geEndMvConfig.Title);
            }

            var tree = sds.GetTree();
            var chapterLst = tree.GetChapterList();
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                // Egg nodes are bound through their BlockID: the block's first node becomes
                // nodeID, the block's chapter becomes the parent, and the title comes from the
                // ending config keyed by that node ID. A block missing from the tree leaves the
                // node unbound without a log.
                if (chapterList[i].GetNodeType() == ChapterNodeType.GeEggNode)
                {
                    var geEggNode = chapterList[i] as GeEggChapterNode;
                    var blockInfo = tree.GetBlockInfo(geEggNode.BlockID);
                    if (blockInfo != null)
                    {
                        geEggNode.nodeID = blockInfo.FirstNode;
                        geEggNode.ParentChapterID = tree.GetChapterID(blockInfo.GetChapterID());
                        if (!string.IsNullOrEmpty(blockInfo.FirstNode) && geTitleDic.ContainsKey(blockInfo.FirstNode))
                        {
                            geEggNode.SetTitle(geTitleDic[blockInfo.FirstNode]);
                        }
                        else
                        {
                            Debug.LogError("geTitleDic does not containsKey"+ blockInfo.FirstNode);
                        }
                    }
                }
                else
                {
                    // Regular nodes are matched by text: the first tree chapter whose label
                    // contains the node's displayed name supplies the ID, parent and pay state. A
                    // node showing B matches a label A·B, but also any earlier label that merely
                    // contains B, so tree order decides. A node with no match keeps its previous
                    // ChapterID.
                    var chapLabel = chapterList[i].ChapterName.text;
                    for (int j = 0, length = chapterLst.Count; j < length; j++)
                    {
                        if (chapterLst[j].ChapterLabel.Contains(chapLabel))
                        {
                            var chapterId = chapterLst[j].id;
                            chapterList[i].ChapterID = chapterId;
                            chapterList[i].ParentChapterID = tree.GetChapterID(chapterLst[j].GetParentID());
                            chapterList[i].SetPayState(cds.GetChapterPayState(tree.GetChapterID(chapterId)));
                            break;
                        }
                    }
                }

                // Every node starts visible and Locked; the real states only arrive with the
                // chapter-info response.
                chapterList[i].gameObject.SetActive(true);
                chapterList[i].SetState(ChapterNodeState.Locked);
            }

            SetGridWidth();
            UpdateCoin();

            // The response raises Recv_GetChapterInfo, which GetChapterInfoEvent handles.
            GameNetHandler.Instance.NetWorkChannel.GetCharpterReq();
        }

        protected override void PostInit()
        {
            base.PostInit();
            TryShowNewGuideTips();
        }

        public override void OnShow() {
            base.OnShow();
            // Started on the view so the coroutine runs on the view's MonoBehaviour.
            m_View.StartCoroutine(ReplaceBG());

            var bgEffect = m_View.GetUINodeCmp<Animator>("m_BGEffect");
            bgEffect.gameObject.SetActive(true);
            bgEffect.Play("saoguang2");
            // Hides the sweep effect after one second; the null checks cover a view destroyed in
            // the meantime.
            LeanTween.delayedCall(1f, () => {
                if (m_View != null) {
                    var bgGo = m_View.GetUINode("m_BGEffect");
                    if (bgGo != null) {
                        bgGo.SetActive(false);
                    }
                }
            });
        }

        protected override void RegisterDelegates()
        {          
            base.RegisterDelegates();

            // Each node's Button is routed to OnChapterNodeClicked; UnRegisterDelegates walks the
            // same list to remove these listeners.
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                var btn = chapterList[i].GetComponent<Button>();
                if (btn != null)
                {
                    UIUtil.RegisterButtonClick(btn, OnChapterNodeClicked, SoundTags.None, 0f, SoundTags.None);
                }
            }

            RegisterEventHandler((uint)GameEvent.Recv_StoryLineStartGame, StoryLineStartGameEvent);
            RegisterEventHandler((uint)GameEvent.Recv_GetChapterInfo, GetChapterInfoEvent);
            RegisterEventHandler((uint)GameEvent.Recv_UnlockChapter, UnlockChapterEvent);
            RegisterEventHandler((uint)GameEvent.Recv_GetSettleReward, OnRecvSettleRewardRes);
            RegisterEventHandler((uint)GameEvent.Recv_GetChapterOfPlayer, OnChapterOfPlayerRes);

            UIUtil.RegisterButtonClick(m_View.GetUINode("m_buyChapterBtn"), OnBuyChapterClicked, SoundTags.NormalButton_Press, 0f, SoundTags.None);
        }

        private void OnClickCoin(GameObject go)
        {
            tips = ShowPopupWindow<CoinTipsUIController>();
            tips.SetParas(go);
        }

        protected override void Close()
        {
            // Also hides the coin tips popup so it does not stay open after this window.
            base.Close();
            if (tips!=null)
            {
                HidePopupWindow(tips);
                tips = null;
            }
        }

        private void OnRecvSettleRewardRes(BaseEventMsg msg)
        {
            UpdateCoin();
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();

            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                var btn = chapterList[i].GetComponent<Button>();
                if (btn != null)
                {
                    UIUtil.RemoveButtonListener(btn);
                }
            }

            UnRegisterEventHandler((uint)GameEvent.Recv_StoryLineStartGame, StoryLineStartGameEvent);
            UnRegisterEventHandler((uint)GameEvent.Recv_GetChapterInfo, GetChapterInfoEvent);
            UnRegisterEventHandler((uint)GameEvent.Recv_UnlockChapter, UnlockChapterEvent);
            UnRegisterEventHandler((uint)GameEvent.Recv_GetSettleReward, OnRecvSettleRewardRes);
            UnRegisterEventHandler((uint)GameEvent.Recv_GetChapterOfPlayer, OnChapterOfPlayerRes);
            UIUtil.RemoveButtonListener(m_View.gameObject);
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_buyChapterBtn"));
        }

        public void OpenUnlockChapterUIView()
        {
            openUnlockChapterUIView = true;
        }

        private void StoryLineStartGameEvent(BaseEventMsg msg)
        {
            CloseSelf();
        }

        public void UpdateUI()
        {
            // Opens the chapter of each block returned by GetPlayedBlockListWithoutPlaying; a
            // block ID missing from the tree is logged and skipped. This pass only ever sets Open.
            var playedBlockList = pds.GetPlayedBlockListWithoutPlaying();
            for (int i = 0, cout = playedBlockList.Count; i < cout; ++i)
            {
                var blockInfo = sds.GetTree().GetBlockInfo(playedBlockList[i]);

                if (blockInfo == null)
                {
                    Debug.LogError("playedBlock is not exist!!!!!! ID = " + playedBlockList[i]);
                    continue;
                }

                var chapterId = sds.GetTree().GetChapterID(blockInfo.GetChapterID());
                ActiveChapterNode(chapterId, ChapterNodeState.Open);
            }


            // Egg nodes are reset to Locked and reopened only if their own BlockID is in the
            // played list, so their state follows that list alone.
            foreach (var node in chapterList)
            {
                if (node.GetNodeType() == ChapterNodeType.GeEggNode)
                {
                    var geEggNode = node as GeEggChapterNode;
                    geEggNode.SetState(ChapterNodeState.Locked);
                    if (playedBlockList.Contains(geEggNode.BlockID))
                    {
                        geEggNode.SetState(ChapterNodeState.Open);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: played chapters must be Open before ShowNextPreChapter reads parent
        /// states, UpdateNodeState labels only Open nodes, and TryOpenUnlockChapterUIView looks for
        /// a Locking node that these passes set.
        /// </summary>
        private void GetChapterInfoEvent(BaseEventMsg msg)
        {
            UpdateUI();
            SetLocalPos();
            ShowNextPreChapter();
                
            UpdateNodeState();
            TryShowRedPoint();

            List<Deploy.ChapterCompletePercent> completePercentList = new List<Deploy.ChapterCompletePercent>(sds.csResGetCharpterInfo.CompletePercent.ChapterPercent);
            SetChapterCompletePercent(completePercentList);
            TryOpenUnlockChapterUIView();

            // Node clicks take effect only from here on.
            _inited = true;
        }

        private void OnChapterOfPlayerRes(BaseEventMsg msg)
        {
            // Refreshes the pay state of every regular node; a Locking node whose chapter is now
            // Purchased opens. The successor pass and the new labels then run again, since a newly
            // opened node can unlock its children.
            var tree = sds.GetTree();
            var chapterInfos = tree.GetChapterList();
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                if (chapterList[i].GetNodeType() == ChapterNodeType.GeEggNode)
                {
                    continue;
                }
                var chapterId = chapterList[i].ChapterID;
                ChapterPayState state = cds.GetChapterPayState(tree.GetChapterID(chapterId));
                if (chapterList[i].State == ChapterNodeState.Locking && state == ChapterPayState.Purchased)
                {
                    chapterList[i].SetState(ChapterNodeState.Open);
                }
                chapterList[i].SetPayState(state);
            }
            
            ShowNextPreChapter();
            UpdateNodeState();

            List<Deploy.ChapterCompletePercent> completePercentList = new List<Deploy.ChapterCompletePercent>(sds.csResGetCharpterInfo.CompletePercent.ChapterPercent);
            SetChapterCompletePercent(completePercentList);
        }

        /// <summary>
        /// Promotes Locked regular nodes whose parent chapter node is Open. Such a node becomes
        /// Waitting first, then the parent's exit blocks are scanned: when the parent ID is 0 only
        /// the parent's last block counts, otherwise any block with end type GeEnd or TotalEnd. The
        /// first exit block whose content contains this chapter's key decides the state: played and
        /// unpaid gives Locking, played and paid gives Open, and unplayed stays Waitting. Root
        /// chapters (parent -1) and IDs missing from the tree are skipped.
        /// </summary>
        private void ShowNextPreChapter(bool canReCheck = true)
        {
            var tree = sds.GetTree();
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                if (chapterList[i].GetNodeType() == ChapterNodeType.GeEggNode)
                {
                    continue;
                }

                if (chapterList[i].State != ChapterNodeState.Locked)
                {
                    continue;
                }

                var chapterId = chapterList[i].ChapterID;

                var chapterOrderId = tree.GetChapterID(chapterId);
                var curChapterInfo = tree.GetChapterInfo(chapterId);
                if (curChapterInfo == null)
                {
                    Debug.LogError("[ShowNextPreChapter]:error! chapterID is not exist! id = " + chapterId);
                    continue;
                }

                var i_parentId = curChapterInfo.GetParentID();
                if (i_parentId == -1)
                {
                    continue;
                }

                var parentChapterInfo = tree.GetChapterInfo(i_parentId);

                // A parent with no node in the list counts as Locked, so its children stay Locked.
                var chapterState = ChapterNodeState.Locked;
                for (int j = 0, length = chapterList.Count; j < length; ++j)
                {
                    if (chapterList[j].ChapterID == parentChapterInfo.id)
                    {
                        chapterState = chapterList[j].State;
                        break;
                    }
                }
                var playedBlockList = pds.GetPlayedBlockListWithoutPlaying();
                if (chapterState == ChapterNodeState.Open)
                {
                    ActiveChapterNode(chapterId, ChapterNodeState.Waitting);
                    for (int j = 0; j < parentChapterInfo.data.Count; j++)
                    {
                        bool isAvail = false;
                        bool isNewChapter = false;
                        var info = parentChapterInfo.data[j];
                        if (i_parentId == 0)
                        {
                            isAvail = j == (parentChapterInfo.data.Count - 1);
                        }
                        else
                        {
                            var endType = StoryLineDataStore.GetEndType(info);
                            if (endType == EndType.GeEnd || endType == EndType.TotalEnd)
                            {
                                isAvail = true;
                            }
                        }

                        if (!isAvail)
                        {
                            continue;
                        }

                        // The key is the label part after the first ·, or the whole label if there
                        // is none, with dots removed. A label X·Y.1 gives Y1, and block text Y.1
                        // also becomes Y1 after the same stripping, so the two match.
                        string chapterKey = string.Empty;

                        if (!curChapterInfo.ChapterLabel.Contains("·"))
                        {
                            chapterKey = curChapterInfo.ChapterLabel;
                        }
                        else
                        {
                            chapterKey = curChapterInfo.ChapterLabel.Split(new char[] {'·'})[1];
                        }

                        chapterKey = chapterKey.Replace(".", string.Empty);

                        foreach (var item in info.contentLst)
                        {
                            string contentText = item.content.Replace(".", string.Empty);
                            contentText = contentText.Replace("·", string.Empty);
                            if (contentText.Contains(chapterKey))
                            {
                                if (playedBlockList.Contains(info.id))
                                {
                                    if (cds.GetChapterPayState(chapterOrderId) == ChapterPayState.NoPurchase)
                                    {
                                        ActiveChapterNode(chapterId, ChapterNodeState.Locking);
                                    }
                                    else
                                    {
                                        ActiveChapterNode(chapterId, ChapterNodeState.Open);
                                        // Re-runs the pass once with canReCheck false, so it
                                        // cannot recurse again. This lets Locked nodes earlier in
                                        // the list whose parent has just opened be reconsidered.
                                        if (canReCheck)
                                            ShowNextPreChapter(false);
                                    }
                                }
                                else
                                {
                                    ActiveChapterNode(chapterId, ChapterNodeState.Waitting);
                                }

                                // The first matching block decides; the parent's later exit blocks
                                // are not checked.
                                isNewChapter = true;
                                break;
                            }
                        }

                        if (isNewChapter)
                        {
                            break;
                        }
                    }
                }


            }
        }

        private void OnCloseBtnClicked(GameObject obj)
        {
            if (storyLineController != null)
            {
                storyLineController.JustSetViewActive(true);
            }
            ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().IsInGameEndStage = false;
            CloseSelf();
        }

        private void OnChapterNodeClicked(GameObject obj)
        {
            // Clicks before the first chapter-info refresh are ignored.
            if (!_inited)
            {
                return;
            }

            var button = obj.GetComponent<BaseChapterNode>();
            if (button != null)
            {
                ChapterNodeClicked(button);
            }
        }

        private void ChapterNodeClicked(BaseChapterNode node)
        {
            // An Open egg node either shows the ending cover for one fixed node ID or plays its
            // video full screen, and a closed one only shows a tip message. The return keeps egg
            // nodes out of the regular handling below.
            if (node.GetNodeType() == ChapterNodeType.GeEggNode)
            {
                if (node.State == ChapterNodeState.Open)
                {
                    var geEggNode = node as GeEggChapterNode;
                    if (geEggNode.nodeID.Equals("5eb5ccb3864f444fa88080ffcad017ca"))
                    {
                        SoundMgr.Instance.PlayEffect(SoundTags.NormalButton_Press);
                        GUIManager.Instance.UISceneObject.ShowPopupWindow<GeEndCoverUIController>();
                    }
                    else
                    {
                        SoundMgr.Instance.PlayEffect(SoundTags.PlayButton_Press);
                        FullVideoPlayerParam param = new FullVideoPlayerParam(geEggNode.GetTitle(), geEggNode.GetMvUrl());
                        GUIManager.Instance.UISceneObject.ShowPopupWindow<FullVideoPlayerUIController>().SetParas(param);
                    }
                }
                else
                {
                    SoundMgr.Instance.PlayEffect(SoundTags.NormalButton_Press);
                    GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>()
                        .SetParas(new MessageTipsInfo(false, "结局达成解锁", null, 1.7f, "m_iconImage", false, string.Empty, string.Empty));
                }

                return;
            }

            if (node.State == ChapterNodeState.Open)
            {
                // A new chapter starts play directly at its first block and announces it with
                // StartStoryLineBlock, while a chapter without blocks does nothing. An already
                // seen chapter opens the story line view at that chapter, reusing the parent
                // controller when one is set, and this window closes.
                if (node.IsNewChapter())
                {
                    var newInfo = sds.GetTree().GetChapterInfo(node.ChapterID);
                    if (newInfo != null && newInfo.data.Count > 0)
                    {
                        var uiScene = GetUIScene() as MainUIScene;
                        if (uiScene != null)
                        {
                            var controller = uiScene.MainUIViewController;
                            controller.StartGame(newInfo.data[0].id);
                            EventManger.Instance.SendEvent(
                                EEventType.UIEvent,
                                (uint)EUIEventID.StartStoryLineBlock, newInfo.data[0]
                                );
                        }
                    }
                }
                else
                {
                    if (storyLineController != null)
                    {
                        storyLineController.JustSetViewActive(true);
                        storyLineController.SetChapterID(node.ChapterID);
                    }
                    else
                    {
                        var view = ShowPopupWindow<StoryLineUIController>();
                        view.SetChapterID(node.ChapterID);
                    }
                    CloseSelf();
                }
            }
            else if (node.State == ChapterNodeState.Locking)
            {
                // Locking and Waitting both open ChapterPlayUIController with the chapter ID and
                // the node itself.
                var storyLine = ShowPopupWindow<ChapterPlayUIController>();
                storyLine.SetData(node.ChapterID, node);
            }
            else if (node.State == ChapterNodeState.Waitting)
            {
                var storyLine = ShowPopupWindow<ChapterPlayUIController>();
                storyLine.SetData(node.ChapterID, node);
            }
            else if (node.GetPayState() == ChapterPayState.NoPurchase)
            {
                var buyMessageBox = GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>();
                buyMessageBox.SetData(string.Empty, BuyChapterButtonStyle.SecondStyle, false);
            }
            else
            {
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>()
                    .SetParas(new MessageTipsInfo(false, "章节未开启，需要通关前一章", null, 1.7f, "m_iconImage", false, string.Empty, string.Empty));
            }
        }

        private void OnBuyChapterClicked(GameObject go)
        {
            var buyMessageBox = GUIManager.Instance.UISceneObject.ShowPopupWindow<BuyChapterMessageBoxUIController>();
            buyMessageBox.SetData(string.Empty, BuyChapterButtonStyle.SecondStyle, false);
        }

        private void OnScrollViewBeginDrag(GameObject obj)
        {
            SoundMgr.Instance.PlayEffect(SoundTags.Storyline_Slide);
        }

        private void ActiveChapterNode(string id, ChapterNodeState state)
        {
            // Shows the first node with this ID and sets its state; an unknown ID changes nothing.
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                if (chapterList[i].ChapterID == id)
                {
                    chapterList[i].gameObject.SetActive(true);
                    chapterList[i].SetState(state);
                    break;
                }
            }
        }

        private void SetChapterNodePayState(string id, ChapterPayState pyaState)
        {
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                if (chapterList[i].ChapterID == id)
                {
                    chapterList[i].SetPayState(pyaState);
                    
                    break;
                }
            }
        }


        private void SetLocalPos()
        {
            string id = string.Empty;

            // With no current chapter recorded, the chapter returned by GetChapterInfo(0) is used.
            if (pds.RoleData.CurPlayChapter == null || pds.RoleData.CurPlayChapter.Length == 0)
            {
                var chapterInfo = sds.GetTree().GetChapterInfo(0);
                id = chapterInfo.id;
            }
            else
            {
                id = pds.RoleData.CurPlayChapter;
            }

            // Nodes with the current ID show their position marker and their button becomes the
            // current selection; every other node hides the marker.
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                var active = chapterList[i].ChapterID == id;
                chapterList [i].LocalPos.SetActive(active);

                if (active)
                {
                    SetCurSelector(chapterList[i].GetComponent<Button>());
                }
            }
        }

        private IEnumerator ReplaceBG()
        {
            // Yields one frame first, so the loop runs after OnShow has returned.
            yield return null;

            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                // Only visible nodes with an ID load a background. They pass the tree chapter's
                // GetChapterID() plus one, so 0 becomes 1.
                if (chapterList[i].gameObject.activeSelf && chapterList[i].ChapterID.Length > 0)
                {
                    var chapter = sds.GetTree().GetChapterInfo(chapterList[i].ChapterID);
                    if (chapter != null)
                    {
                        chapterList[i].UploadBG(chapter.GetChapterID() + 1);
                    }
                }
            }
        }

        private void SetGridWidth()
        {
            // Sums the widths of the active grid children, finding nodes the same way Init does,
            // then adds 160: children 400 and 600 wide give a grid width of 1160. The height part
            // of sizeDelta is set to 0.
            int maxWidth = 0;
            var gridGo = m_View.GetUINode("m_Grid");
            int childCount = gridGo.transform.childCount;
            for (int i = 0; i < childCount; i++)
            {
                var go = gridGo.transform.GetChild(i);
                if (!go.gameObject.activeSelf)
                {
                    continue;
                }

                var node = go.GetComponent<BigChapterNode>();
                if (node != null)
                {
                    maxWidth += node.GetMaxWidth();
                }
                else
                {
                    var openNode = go.GetComponent<ChapterOpenNode>();
                    if (openNode != null)
                    {
                        maxWidth += openNode.GetMaxWidth();
                    }
                }
            }
            Debug.LogError(string.Format("max width = {0}", maxWidth));

            gridGo.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(maxWidth+160, 0);
        }

        private void SetChapterCompletePercent(List<Deploy.ChapterCompletePercent> list)
        {
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                var chapterId = list[i].ChapterId;
                // Divides the server value by 100 twice, so 5000 ends up as 0.5; chapter IDs with
                // no node are ignored.
                var per = list[i].ChapterPercent / 100;
                var percent = per / 100f;
                for (int j = 0, length = chapterList.Count; j < length; ++j)
                {
                    if (chapterList[j].ChapterID.Equals(chapterId))
                    {
                        chapterList[j].SetCompletePercent(percent);
                        break;
                    }
                }
            }
        }

        private void UnlockChapterEvent(BaseEventMsg msg)
        {
            UpdateCoin();
            var sld = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();

            var pld = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();

            var chapterId = sld.csResUnlockChapter.ChapterId;
            var state = ChapterNodeState.Locked;
            // The node opens if its unlock time is not later than the server's current time, and
            // otherwise becomes Locking. Chapter info is then requested again so
            // GetChapterInfoEvent refreshes every node.
            if (sld.csResUnlockChapter.UnlockTime <= sld.csResUnlockChapter.TimeNow)
            {
                state = ChapterNodeState.Open;
            }
            else
            {
                state = ChapterNodeState.Locking;
            }
            ActiveChapterNode(chapterId, state);
            UpdateNodeState();
            

            GameNetHandler.Instance.NetWorkChannel.GetCharpterReq();
        }

        private void UpdateCoin()
        {
            var pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
        }

        public void SetParentController(StoryLineUIController controller)
        {
            storyLineController = controller;
        }

        private void TryOpenUnlockChapterUIView()
        {
            // Consumes the one-shot flag even when no node is Locking, then acts as if the first
            // Locking node in list order were clicked.
            if (!openUnlockChapterUIView)
            {
                return;
            }
            openUnlockChapterUIView = false;

            for (int i = 0, count = chapterList.Count;i < count; ++i)
            {
                if (chapterList[i].State == ChapterNodeState.Locking)
                {
                    ChapterNodeClicked(chapterList[i]);
                    break;
                }
            }
        }
        
        private void UpdateNodeState()
        {
            var pds = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            var sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
            Google.Protobuf.Collections.RepeatedField<string> playedBlockId = pds.RoleData.BlockPlayed;
            HashSet<string> chapterIdSet = new HashSet<string>();
            // Collects the chapter IDs of every block in RoleData.BlockPlayed and skips empty IDs;
            // the HashSet keeps each ID once.
            for (int i = 0, cout = playedBlockId.Count; i < cout; ++i)
            {
                var chapterId = sds.GetTree().GetChapterIDByBlockID(playedBlockId[i]);
                if (chapterId.Length > 0 && !chapterIdSet.Contains(chapterId))
                {
                    chapterIdSet.Add(chapterId);
                }
            }

            //找所有没有看过的章节
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                if (chapterList[i].State != ChapterNodeState.Open)
                {
                    continue;
                }
                
                var chapId = chapterList[i].ChapterID;
                if (chapterIdSet.Contains(chapId))
                {
                    continue;
                }
                
                // Open nodes with no played block get the new label; this pass never removes a
                // label.
                chapterList[i].OpenNewLabel();
            }
        }

        private void TryShowRedPoint()
        {
            var info = sds.ExploreReward;
            if (info == null || info.SettleRewardInfoMap == null)
            {
                return;
            }

            // A node's red point shows only when its chapter has a reward with Type 2 and Status
            // 1. Nodes whose chapter has no map entry get the red point hidden, and nodes without
            // one log a warning.
            for (int i = 0, count = chapterList.Count; i < count; ++i)
            {
                bool flag = false;
                var chapterId = chapterList[i].ChapterID;
                if (info.SettleRewardInfoMap.ContainsKey(chapterId))
                {
                    var reward = info.SettleRewardInfoMap[chapterId];
                    for (int j = 0, length = reward.RewardList.Count; j < length; ++j)
                    {
                        var settleReward = reward.RewardList[j];
                        if (settleReward.Type == 2 && settleReward.Status == 1  )
                        {
                            flag = true;
                            break;
                        }
                    }
                }

                if (chapterList[i].RedPoint)
                {
                    chapterList[i].RedPoint.gameObject.SetActive(flag);
                }else
                {
                    Debug.LogWarning("chapterList redpoint is null at index : "+i);
                }
            }
        }

        private void TryShowNewGuideTips()
        {
            NewGuideDataStore newGuideDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();
            ulong newGuideValue = newGuideDataStore.GetNewGuideValue(Deploy.Novice_Type.NoviceTextTips);
            // Bit 32 of the NoviceTextTips value records that this tip was shown. Adding the flag
            // is the same as setting the bit, because the branch runs only while the bit is clear:
            // 5 becomes 37. The new value is then sent to the server.
            var flag = 32ul;
            if ((newGuideValue & flag) == 0){
                ShowNewGuideTextTips(NewGuideTextTipsType.Chapter_1, m_View.transform,10);
                newGuideValue += flag;
                Dictionary<int,ulong> dic = new Dictionary<int, ulong>();
                dic.Add((int) Deploy.Novice_Type.NoviceTextTips,newGuideValue);
                GameNetHandler.Instance.NetWorkChannel.NoviceReq(dic);
            }
        }
    }
}
