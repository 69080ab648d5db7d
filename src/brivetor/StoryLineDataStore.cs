/*
 * Loads story chapters and blocks from JSON files under the streaming assets path, indexes them,
 * and answers lookups for the story-line screens. StoryLineTree keeps chapters and blocks in lists
 * and maps string ids to list positions, editor flags to block positions, node ids to their owning
 * block, and node ids between string and int forms taken from a LogicInfo. Its Init must run after
 * DataList is set; it fills those maps first and links parents second. StoryLineDataStore builds
 * the tree lazily through GetTree, which also loads prefabs and per-chapter UI layout. It also
 * merges settle-reward responses, raising a tip when a stone reward first becomes complete, and
 * sets HasNewChapter from unlock times and played blocks.
 */
using System.Collections.Generic;
using UnityEngine;
using Deploy;

namespace brivetor
{
    /// <summary>
    /// Chapter and block int ids are positions in chapterList and blockList, so they stay valid
    /// only until the next Clear or Init.
    /// </summary>
    public class StoryLineTree
    {
        public StoryChapterInfo[] DataList;
        
        List<StoryChapterInfo> chapterList = new List<StoryChapterInfo>();
        Dictionary<string, int> chapterIDMap = new Dictionary<string, int>();
        List<StoryBlockInfo> blockList = new List<StoryBlockInfo>();
        /// <summary>
        /// Many node ids can point at one block; the first block that lists a node id keeps it.
        /// </summary>
        Dictionary<string, StoryBlockInfo> nodeIdStoryBlockMap = new Dictionary<string, StoryBlockInfo>();
        Dictionary<string, int> blockIDMap = new Dictionary<string, int>();
        Dictionary<string, int> blockEditorFlag2ID = new Dictionary<string, int>();
        List<int> nodeList = new List<int>();
        Dictionary<string, int> nodeIDStrIntMap = new Dictionary<string, int>();
        Dictionary<int, string> nodeIDIntStrMap = new Dictionary<int, string>();
        int _chapterID = 0;
        int _blockID = 0;
        int _nodeID = 0;
        bool haveInited = false;

        public bool HaveInited { get { return haveInited; } }

        /// <summary>
        /// Empties the index lists and maps and drops the initialized flag, so the int ids handed
        /// out earlier no longer resolve.
        /// </summary>
        public void Clear()
        {
            _chapterID = 0;
            _blockID = 0;
            _nodeID = 0;
            haveInited = false;

            chapterList.Clear();
            chapterIDMap.Clear();

            blockList.Clear();
            blockIDMap.Clear();
            blockEditorFlag2ID.Clear();

            nodeList.Clear();
            nodeIDStrIntMap.Clear();
            nodeIDIntStrMap.Clear();
        }

        /// <summary>
        /// Rebuilds every index from DataList, and optionally from logicInfo's node_map. Block
        /// lookups across chapters and parent links all rely on the maps filled here, so callers
        /// must finish this before using any Get method.
        /// </summary>
        public void Init(LogicInfo logicInfo)
        {
            // An empty DataList leaves the earlier state and HaveInited untouched, because Clear
            // is never reached.
            if (IsEmpty())
            {
                return;
            }
            Clear();
            if (logicInfo != null)
            {
                foreach (var pair in logicInfo.node_map)
                {
                    // Dictionary.Add throws on a repeated key, so node_map must not contain two
                    // nodes with the same uid.
                    nodeIDIntStrMap.Add(pair.Value.uid, pair.Key);
                    nodeIDStrIntMap.Add(pair.Key, pair.Value.uid);
                }
            }


            int count = DataList.Length;
            for (int i = 0; i < count; i++)
            {
                StoryChapterInfo chapter = DataList[i];
                // The chapter is stamped with its DataList position even when its id turns out to
                // be a duplicate below.
                chapter.SetChapterID(i);
                // A repeated chapter id is logged, and none of that chapter's blocks are indexed.
                if (!chapterIDMap.ContainsKey(chapter.id))
                {
                    chapterList.Add(chapter);
                    // The new position in chapterList becomes the chapter's int id for
                    // GetChapterID and GetChapterInfo(int).
                    int index = chapterList.Count - 1;
                    chapterIDMap.Add(chapter.id, index);
                    
                    int nodeCount = chapter.data.Count;
                    for (int j = 0; j < nodeCount; j++)
                    {
                        var node = chapter.data[j];
                        node.SetChapterID(i);

                        // blockIDMap spans all chapters, so a block id repeated anywhere is logged
                        // and only the first occurrence is indexed.
                        if (!blockIDMap.ContainsKey(node.id))
                        {
                            blockList.Add(node);
                            int blockIndex = blockList.Count - 1;
                            blockIDMap.Add(node.id, blockIndex);

                            //editorFlag有空的
                            if (!blockEditorFlag2ID.ContainsKey(node.EditorFlag))
                            {
                                // The first block carrying a flag keeps it, and later blocks with
                                // the same flag cannot be found through GetBlockIDByEditorFlag.
                                blockEditorFlag2ID.Add(node.EditorFlag, blockIndex);
                            }


                            var nodeIDS = node.NodeIDs;
                            foreach (var id in nodeIDS)
                            {
                                //多对一
                                if (!nodeIdStoryBlockMap.ContainsKey(id))
                                {
                                    nodeIdStoryBlockMap.Add(id, node);
                                }
                            }


                        }
                        else
                        {
                            Debug.LogError("[StoryLineDataStore]Block ID Error");
                        }
                    }
                }
                else
                {
                    Debug.LogError("[StoryLineDataStore]Chapter ID Error");
                }
            }

            // Parents are linked in a second pass, after every chapter is indexed, so a child
            // listed before its own entry still resolves. For example, if chapter "A" sits at
            // position 0 and names a child "B" at position 3, B gets SetParent(0).
            int countList = chapterList.Count;
            for (int i = 0; i < countList; i++)
            {
                int childCount = chapterList[i].childs.Count;
                for (int j = 0; j < childCount; j++)
                {
                    // This is the parent's position in chapterList, which equals i here.
                    int parentID = chapterIDMap[chapterList[i].id];
                    string childID = chapterList[i].childs[j];
                    if (chapterIDMap.ContainsKey(childID))
                    {
                        int childIdx = chapterIDMap[childID];
                        chapterList[childIdx].SetParent(parentID);
                    }
                    else
                    {
                        Debug.LogError(string.Format("Chapter dont have this child id = {0}", childID));
                    }
                }
            }

            // Blocks link the same way, and because blockIDMap is global a block may name a child
            // that belongs to another chapter.
            int blockCount = blockList.Count;
            for (int i = 0; i < blockCount; i++)
            {
                int childCount = blockList[i].Childs.Count;
                for (int j = 0; j < childCount; j++)
                {
                    int parentID = blockIDMap[blockList[i].id];
                    string childID = blockList[i].Childs[j];
                    if (blockIDMap.ContainsKey(childID))
                    {
                        int childIdx = blockIDMap[childID];
                        blockList[childIdx].SetParent(parentID);
                    }
                    else
                    {
                        Debug.LogError(string.Format("Chapter dont have this child id = {0}", childID));
                    }

                }
            }

            // The flag is set only after both linking passes, and PrepareNodeData checks it to
            // decide whether to load again.
            haveInited = true;
        }

        /// <summary>
        /// Lays each chapter's blocks out on a grid from its first data entry, which is placed at
        /// (0,0). Every child sits two columns to the right of its parent and one row lower for
        /// each earlier sibling. For example, if the start block has children X and Y, X lands at
        /// (2,0) and Y at (2,1), and Y's second child lands at (4,2).
        /// </summary>
        public void RefreshBlockPos()
        {
            int chapterCount = chapterList.Count;
            for (int i = 0; i < chapterCount; i++)
            {
                StoryChapterInfo chapter = chapterList[i];
                if (chapter.data.Count == 0)
                {
                    // Chapters without blocks have no start block to place.
                    continue;
                }
                StoryBlockInfo start = chapter.data[0];
                start.cx = 0;
                start.cy = 0;

                int childCount = start.Childs.Count;
                for (int j = 0; j < childCount; j++)
                {
                    SetPosition(start, j);
                }
            }


        }

        /// <summary>
        /// Places the child at index cnt of parent, then recurses into that child's own children.
        /// Positions therefore depend on the parent having been placed first.
        /// </summary>
        void SetPosition(StoryBlockInfo parent, int cnt)
        {
            string childId = parent.Childs[cnt];

            StoryBlockInfo child = GetBlockInfo(childId);
            if (child == null)
            {
                // An unknown child id is logged, and its whole subtree keeps its old coordinates.
                Debug.LogError(string.Format("BlockID not exist. id = {0}", childId));
                return;
            }
            child.cx = parent.cx + 2;
            child.cy = parent.cy + cnt;

            int childCount = child.Childs.Count;
            for (int i = 0; i < childCount; i++)
            {
                SetPosition(child, i);
            }
        }

        public bool IsEmpty()
        {
            if (DataList == null || DataList.Length == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns -1 for an unknown chapter id; GetChapterInfo(string) checks for that value.
        /// </summary>
        public int GetChapterID(string id)
        {
            if (chapterIDMap.ContainsKey(id))
            {
                return chapterIDMap[id];
            }
            return -1;
        }

        /// <summary>
        /// Any index outside chapterList gives an empty string instead of throwing.
        /// </summary>
        public string GetChapterID(int id)
        {
            if (id >= 0 && id < chapterList.Count)
            {
                return chapterList[id].id;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns -1 for an unknown block id; GetBlockInfo(string) relies on that value.
        /// </summary>
        public int GetBlockID(string id)
        {
            if (blockIDMap.ContainsKey(id))
            {
                return blockIDMap[id];
            }
            return -1;
        }

        public string GetBlockID(int id)
        {
            if (id >= 0 && id < blockList.Count)
            {
                return blockList[id].id;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when no indexed block lists this node id.
        /// </summary>
        public StoryBlockInfo GetBlockInfoByNodeID(string nodeID)
        {
            StoryBlockInfo blockInfo = null;
            if (nodeIdStoryBlockMap.TryGetValue(nodeID, out blockInfo))
            {
                return blockInfo;
            }
            return null;
        }

        /// <summary>
        /// Converts the int uid to its string id through the LogicInfo map. An unknown uid logs an
        /// error, and the empty string then falls through to the string lookup.
        /// </summary>
        public StoryBlockInfo GetBlockInfoByNodeID(int nodeID)
        {
            string strNodeID = GetNodeID(nodeID);
            return GetBlockInfoByNodeID(strNodeID);
        }

        /// <summary>
        /// Returns the position of the first block that registered this flag, or -1 when none did.
        /// </summary>
        public int GetBlockIDByEditorFlag(string editorFlag)
        {
            if (blockEditorFlag2ID.ContainsKey(editorFlag))
            {
                return blockEditorFlag2ID[editorFlag];
            }
            return -1;
        }

        /// <summary>
        /// Unknown ids are logged and return -1, so callers must check the result before using it
        /// as an index.
        /// </summary>
        public int GetNodeID(string nodeID)
        {
            if (nodeIDStrIntMap.ContainsKey(nodeID))
            {
                return nodeIDStrIntMap[nodeID];
            }
            else
            {
                Debug.LogError("nodeIDStrIntMap do not have nodeID" + nodeID);
                return -1;
            }
        }

        public string GetNodeID(int nodeID)
        {
            if (nodeIDIntStrMap.ContainsKey(nodeID))
            {
                return nodeIDIntStrMap[nodeID];
            }
            else
            {
                Debug.LogError("nodeIDIntStrMap do not have nodeID" + nodeID);
                return string.Empty;
            }
        }




        /// <summary>
        /// Resolves the string id to a list position first, and logs and returns null if the id is
        /// missing.
        /// </summary>
        public StoryChapterInfo GetChapterInfo(string id)
        {
            int storyChapterIndex = GetChapterID(id);
            if (storyChapterIndex == -1)
            {
                Debug.LogError(string.Format("chapter id = {0} not exist ", id));
                return null;
            }
            return chapterList[storyChapterIndex];
        }

        /// <summary>
        /// Both bounds are checked, so negative or too-large ids return null with a log instead of
        /// throwing.
        /// </summary>
        public StoryChapterInfo GetChapterInfo(int id)
        {
            if (id >= chapterList.Count || id < 0)
            {
                Debug.LogError(string.Format("chapter id = {0} not exist ", id));
                return null;
            }
            return chapterList[id];
        }

        public StoryBlockInfo GetBlockInfo(string id)
        {
            int storyBlockIndex = GetBlockID(id);
            if (storyBlockIndex == -1)
            {
                Debug.LogError(string.Format("block id = {0} not exist ", id));
                return null;
            }
            return blockList[storyBlockIndex];
        }

        /// <summary>
        /// Used by SetPosition and GetChapterByBlockID; an out-of-range index returns null.
        /// </summary>
        public StoryBlockInfo GetBlockInfo(int id)
        {
            if (id >= blockList.Count || id < 0)
            {
                Debug.LogError(string.Format("block id = {0} not exist ", id));
                return null;
            }
            return blockList[id];
        }

        /// <summary>
        /// Returns a new list, so callers can reorder or trim it without changing the tree's
        /// indices; the chapter objects themselves are shared.
        /// </summary>
        public List<StoryChapterInfo> GetChapterList()
        {
            return new List<StoryChapterInfo>(chapterList);
        }

        public List<StoryBlockInfo> GetBlockList()
        {
            return new List<StoryBlockInfo>(blockList);
        }

        /// <summary>
        /// Returns an empty string when the block or its chapter cannot be found, and
        /// UpdateChapterInfo tests for that with Length.
        /// </summary>
        public string GetChapterIDByBlockID(string blockID)
        {

            StoryChapterInfo chapterInfo = GetChapterByBlockID(blockID);
            if (chapterInfo != null)
                return chapterInfo.id;
            return string.Empty;
        }


        /// <summary>
        /// Uses the chapter id stamped on the block during Init as a position in chapterList.
        /// </summary>
        public StoryChapterInfo GetChapterByBlockID(string blockID)
        {

            StoryBlockInfo blockInfo = GetBlockInfo(blockID);
            if (blockInfo != null)
            {
                StoryChapterInfo chapterInfo = GetChapterInfo(blockInfo.GetChapterID());
                return chapterInfo;
            }
            return null;
        }



        /// <summary>
        /// Keeps chapterList order, which follows the first appearance of each id in DataList.
        /// </summary>
        public List<string> GetChapterIDList()
        {
            List<string> list = new List<string>();
            for (int i = 0, count = chapterList.Count; i < count; i++)
            {
                list.Add(chapterList[i].id);
            }
            return list;
        }
    }

    // 人物一览 暂时位置
    public class GeEndMvConfig
    {
        /// <summary>
        /// One entry of GeEndMvConfig.json, which GetGeEndMvConfigs loads as an array.
        /// </summary>
        public string BlockID;
        public string NodeID;
        public string Title;
        public bool IsMainUiShow;
    }

    /// <summary>
    /// One block's layout entry in StoryLineUIPos.json; GetNode finds it by BlockID.
    /// </summary>
    public class StoryNode
    {
        public string BlockID;
        public string BlockType;
        //扇形起点
        public double x;
        public double y;

        //扇形终点
        public double x2;
        public double y2;
    }

    /// <summary>
    /// One point on the path of a drawn line.
    /// </summary>
    public class StoryLinePos
    {
        public double x;
        public double y;
    }

    /// <summary>
    /// A connection drawn between two blocks. It names both ends by id and by flag, gives an anchor
    /// type for each side, and follows the points in Pos.
    /// </summary>
    public class StoryLine
    {
        public string FromID;
        public string ToID;
        public string FromFlag;
        public string ToFlag;
        public AchorType LeftAchorType;
        public AchorType RightAchorType;
        public List<StoryLinePos> Pos = new List<StoryLinePos>();
        public bool IsActiveLine;
        public int LineID;
    }

    /// <summary>
    /// Layout for a single chapter, found by ChapterID through GetStoryLinePosData.
    /// </summary>
    public class StoryLinePosData
    {
        public string ChapterID;
        public List<StoryNode> NodeArray = new List<StoryNode>();
        public List<StoryLine> LineArray = new List<StoryLine>();

        /// <summary>
        /// Scans the nodes in order and returns the first one whose BlockID matches, or null if
        /// none does.
        /// </summary>
        public StoryNode GetNode(string id)
        {
            int count = this.NodeArray.Count;
            for (int i = 0; i < count; i++)
            {
                if (NodeArray[i].BlockID.Equals(id))
                {
                    return NodeArray[i];
                }
            }
            return null;
        }
    }


    public class StoryLineDataStore : DataStore
    {
        /// <summary>
        /// The constructor assigns these again, and StoryLinePath ends up as the "_NoMaterial"
        /// variant listed in ResourcePath.
        /// </summary>
        public string StoryBigNodePath = "Prefabs/UI/StoryLineEditor/StoryBigNode";
        public string StorySmallNodePath = "Prefabs/UI/StoryLineEditor/StorySmallNode";
        public string StoryLockNodePath = "Prefabs/UI/StoryLineEditor/StoryLockNode";
        public string StoryLinePath = "Prefabs/UI/StoryLineEditor/StoryLine";
        public string StoryContainerPath = "Prefabs/UI/StoryLineEditor/StoryLineContainer";

        /// <summary>
        /// These are format templates whose {0} is filled with an id.
        /// </summary>
        public static string ChapterNodeURL = "https://cdn.example/images/story/cover/zjk{0}.png";
        public static string ChapterPlayBGURL = "https://cdn.example/images/story/cover/zjk{0}.jpg";
        public static string BlockNodeURL = "https://cdn.example/images/story/node1/{0}.png";
        public static string BlockInfoURL = "https://cdn.example/images/story/node1/{0}.png";

        /// <summary>
        /// Empty until PrepareNodeData fills it on the first GetTree call.
        /// </summary>
        StoryLineTree storyLineTree = new StoryLineTree();
        List<StoryLinePosData> storyLinePosDataList = new List<StoryLinePosData>();
        /// <summary>
        /// Keyed by resource path; LoadStoryLine fills it from ResourcePath.
        /// </summary>
        public Dictionary<string, GameObject> StoryLinePrefabs = new Dictionary<string, GameObject>();
        public List<string> ResourcePath = new List<string>();

        public Deploy.CSResBlockPath cSResBlockPath;
        public Deploy.CSResGetCharpterInfo csResGetCharpterInfo;
        public Deploy.CSResUnlockChapter csResUnlockChapter;

        public Deploy.CResGetSettleReward ExploreReward;
        /// <summary>
        /// Ids of stone rewards that have already raised a tip, so each is announced once per
        /// login.
        /// </summary>
        private List<uint> awardIds = new List<uint>();
        /// <summary>
        /// Null until the first GetGeEndMvConfigs call, then reused.
        /// </summary>
        private List<GeEndMvConfig> GeEndMvConfigList;

        public bool HasNewChapter;   //是否有新开放的章节

        /// <summary>
        /// Registers this store under its tag and lists the five prefab paths that LoadStoryLine
        /// will load.
        /// </summary>
        public StoryLineDataStore() : base((int)DataStoreTags.StoryLineDataStore)
        {
            StoryBigNodePath = "Prefabs/UI/StoryLineEditor/StoryBigNode";
            StorySmallNodePath = "Prefabs/UI/StoryLineEditor/StorySmallNode";
            StoryLockNodePath = "Prefabs/UI/StoryLineEditor/StoryLockNode";
            StoryLinePath = "Prefabs/UI/StoryLineEditor/StoryLine_NoMaterial";
            StoryContainerPath = "Prefabs/UI/StoryLineEditor/StoryLineContainer";

            ResourcePath.Add(StoryLinePath);
            ResourcePath.Add(StorySmallNodePath);
            ResourcePath.Add(StoryBigNodePath);
            ResourcePath.Add(StoryLockNodePath);
            ResourcePath.Add(StoryContainerPath);
        }

        /// <summary>
        /// Every caller goes through here, so the tree is loaded from disk on first use.
        /// </summary>
        public StoryLineTree GetTree()
        {
            PrepareNodeData();
            return storyLineTree;
        }

        /// <summary>
        /// Returns the live list, which stays empty until PrepareNodeData has run.
        /// </summary>
        public List<StoryLinePosData> GetStoryLinePosDataList()
        {
            return storyLinePosDataList;
        }

        /// <summary>
        /// Linear search by chapter id; returns null when that chapter has no layout entry.
        /// </summary>
        public StoryLinePosData GetStoryLinePosData(string chapterID)
        {
            int count = storyLinePosDataList.Count;
            for (int i = 0; i < count; i++)
            {
                if (storyLinePosDataList[i].ChapterID.Equals(chapterID))
                {
                    return storyLinePosDataList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Resets only the new-chapter flag; the tree and reward state are left as they are.
        /// </summary>
        public void Init()
        {
            HasNewChapter = false;
        }

        /// <summary>
        /// The logic file is read before the tree's Init so that the node id maps exist when blocks
        /// are indexed. Prefabs and UI positions are loaded right after. All of this runs again on
        /// every call until the tree reports HaveInited, for example while StoryBlockSet.json holds
        /// no chapters.
        /// </summary>
        public void PrepareNodeData()
        {
            if (!storyLineTree.HaveInited)
            {
                string logic2Path = ResourcesMgr.StreamingAssetPath + "/JsonData/logic2.json";
                LogicInfo logicInfo = FileLoadUti.LoadJson<LogicInfo>(logic2Path);

                string path = ResourcesMgr.StreamingAssetPath + "/JsonData/StoryBlockSet.json";
                storyLineTree.DataList = FileLoadUti.LoadJson<StoryChapterInfo[]>(path);
                storyLineTree.Init(logicInfo);
                LoadStoryLine();

                string uiPosPath = ResourcesMgr.StreamingAssetPath + "/JsonData/StoryLineUIPos.json";
                StoryLinePosData[] uiPosData = FileLoadUti.LoadJson<StoryLinePosData[]>(uiPosPath);
                storyLinePosDataList = new List<StoryLinePosData>(uiPosData);
            }
        }

        /// <summary>
        /// Splits the seconds into zero-padded hours, minutes and seconds. For example, 3725
        /// becomes "01:02:05". Hours are not wrapped, so 90000 gives "25:00:00".
        /// </summary>
        public static string FormatTime(int totalSeconds)
        {
            int h = totalSeconds / 3600;
            string hStr = h < 10 ? "0" + h : h.ToString();

            int m = (totalSeconds - h * 3600) / 60;
            string mStr = m < 10 ? "0" + m : m.ToString();

            int s = totalSeconds - h * 3600 - m * 60;
            string sStr = s < 10 ? "0" + s : s.ToString();

            return string.Format("{0}:{1}:{2}", hStr, mStr, sStr);
        }
        /// <summary>
        /// section4·我的爱海参1 用爱海参拯救世界 照片 变成 用爱海参拯救世界 照片
        /// </summary>
        /// <param name="sourceStr"></param>
        /// <returns></returns>
        public static string GetChapterName(string sourceStr)
        {
            // IndexOf returns -1 when the separator is missing, and Substring(0) then returns the
            // whole string unchanged.
            int index = sourceStr.IndexOf("·");
            return sourceStr.Substring(index + 1);
        }

        /// <summary>
        /// A replayable block is big. Otherwise, a block of type "NodeEnd" is small and every other
        /// block is locked, so None is never returned.
        /// </summary>
        public static BlockType GetBlockType(StoryBlockInfo block)
        {
            BlockType type = BlockType.None;
            if (block.CanReplay)
            {
                type = BlockType.BigBlock;
            }
            else
            {
                bool end = block.BlockType.Equals("NodeEnd");
                if (end)
                {
                    type = BlockType.SmallBlock;
                }
                else
                {
                    type = BlockType.LockBlock;
                }
            }
            return type;
        }

        /// <summary>
        /// Checks run in priority order. "NodeEndEntire" is TotalEnd even if the block was played,
        /// a played block is GeEnd, an unplayed "NodeEnd" is BeEnd, and anything else is Normal.
        /// </summary>
        public static EndType GetEndType(StoryBlockInfo block)
        {
            EndType endType = EndType.Normal;
            if (block.BlockType == "NodeEndEntire")
            {
                endType = EndType.TotalEnd;
            }
            else if (block.IsPlayPassed)
            {
                endType = EndType.GeEnd;
            }
            else
            {
                if (block.BlockType == "NodeEnd")
                {
                    endType = EndType.BeEnd;
                }
            }
            return endType;
        }

        /// <summary>
        /// When nothing usable is stored yet, the response replaces the stored value as a whole and
        /// raises no tips. After that, entries are merged key by key. A key already present is
        /// compared against the new value for tips and then overwritten, and a new key is added
        /// without a tip check.
        /// </summary>
        public void SetSettleRewardData(CResGetSettleReward resResGetSettleReward)
        {
            if (ExploreReward == null || ExploreReward.SettleRewardInfoMap == null)
            {
                ExploreReward = resResGetSettleReward;
                return;
            }

            if (resResGetSettleReward != null && resResGetSettleReward.SettleRewardInfoMap != null)
            {
                foreach (var info in resResGetSettleReward.SettleRewardInfoMap)
                {
                    SettleRewardInfo value = new SettleRewardInfo(info.Value);
                    if (ExploreReward.SettleRewardInfoMap.ContainsKey(info.Key))
                    {
                        CheckNewRewardTips(ExploreReward.SettleRewardInfoMap[info.Key], value);
                        ExploreReward.SettleRewardInfoMap[info.Key] = value;
                    }
                    else
                    {
                        ExploreReward.SettleRewardInfoMap.Add(info.Key, value);
                    }
                }
            }
        }

        /// <summary>
        /// Raises one tip for each stone reward that is complete in the new info, was not complete
        /// under the same id in the old info, and has not been announced yet.
        /// </summary>
        private void CheckNewRewardTips(SettleRewardInfo oldInfo, SettleRewardInfo info)
        {
            foreach (var reward in info.RewardList)
            {
                if (reward.Type == (uint)RewardType.Stone && reward.Status == (uint)RewardStatus.Complete)
                {
                    if (awardIds.Contains(reward.RewardId))
                        continue;

                    // Stays true only when the old list has no completed reward with this id,
                    // meaning the completion is new.
                    bool hasMartch = true;
                    foreach (var r in oldInfo.RewardList)
                    {
                        if (r.RewardId == reward.RewardId && r.Status == (uint)RewardStatus.Complete)
                        {
                            hasMartch = false;
                            break;
                        }
                    }

                    if (hasMartch)
                    {
                        // The id is recorded before the chapter lookup, so a reward whose chapter
                        // is missing is not checked again.
                        awardIds.Add(reward.RewardId);
                        // ChapterId is treated as 1-based, so ChapterId 3 maps to chapter list
                        // position 2.
                        StoryChapterInfo storyInfo = GetTree().GetChapterInfo((int)((reward.ChapterId) - 1));
                        if (storyInfo != null)
                        {
                            // Shows the part of the chapter label before its first '·' together
                            // with reward.Value divided by 100 as a percentage.
                            string showStr = string.Format("{0} 探索度{1}%", storyInfo.ChapterLabel.Split('·')[0], reward.Value / 100);
                            GameTipsParam tipParam = new GameTipsParam(GameTipsType.StoryLinePrize, "获得新奖励", showStr);
                            EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEvent.OpenTips, new object[] { tipParam });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the stored reward makes the next response replace it wholesale, and clearing
        /// awardIds lets tips fire again.
        /// </summary>
        public override void ReLogin()
        {
            base.ReLogin();
            ExploreReward = null;
            awardIds.Clear();
        }

        /// <summary>
        /// Paths already in the dictionary are skipped, because Dictionary.Add would throw on the
        /// repeated keys when PrepareNodeData runs again. A path that fails to load is stored as
        /// null.
        /// </summary>
        void LoadStoryLine()
        {
            int count = this.ResourcePath.Count;
            for (int i = 0; i < count; i++)
            {
                string name = ResourcePath[i];
                if (StoryLinePrefabs.ContainsKey(name))
                    continue;

                GameObject prefabItem = Resources.Load(name) as GameObject;
                StoryLinePrefabs.Add(name, prefabItem);
            }
        }

        /// <summary>
        /// A chapter counts as unlocked when its LockEndTime is at or before the server's Timenow.
        /// HasNewChapter becomes true if any unlocked chapter has none of the player's played
        /// blocks. For example, if chapters "c1" and "c2" are unlocked and played blocks belong
        /// only to "c1", the flag is set. The GetTree call may trigger the first load of story
        /// data.
        /// </summary>
        public void UpdateChapterInfo(CSResGetCharpterInfo info)
        {
            csResGetCharpterInfo = info;
            uint timeNow = csResGetCharpterInfo.Timenow;
            List<CharpterInfo> charpterList = new List<CharpterInfo>(csResGetCharpterInfo.CharpterList);
            List<string> newlist = new List<string>();
            int count = charpterList.Count;
            for (int i = 0; i < count; i++)
            {
                string charpterId = charpterList[i].CharpterId;
                uint lockEndTime = charpterList[i].LockEndTime;
                if (lockEndTime <= timeNow)
                {
                    newlist.Add(charpterId);
                }
            }
            HasNewChapter = false;

            PlayerDataStore playerData = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            Google.Protobuf.Collections.RepeatedField<string> playedNodeArray = playerData.RoleData.BlockPlayed;
            HashSet<string> playedChapterList = new HashSet<string>();
            int playNodeCount = playedNodeArray.Count;
            for (int i = 0; i < playNodeCount; i++)
            {
                string chapterID = this.GetTree().GetChapterIDByBlockID(playedNodeArray[i]);
                // An empty id means the played block is not in the tree, so it is skipped.
                if (chapterID.Length > 0 && !playedChapterList.Contains(chapterID))
                {
                    playedChapterList.Add(chapterID);
                }
            }

            int newChapterCnt = newlist.Count;
            for (int i = 0; i < newChapterCnt; i++)
            {
                string chapterID = newlist[i];
                if (!playedChapterList.Contains(chapterID))
                {
                    this.HasNewChapter = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Takes a chapter's position in chapterList and returns its blocks whose end type is
        /// TotalEnd or GeEnd, in data order. A list cached in ChapterGeEndDic is returned first if
        /// present. Because GeEnd depends on IsPlayPassed, a freshly scanned list reflects the play
        /// state at the time of the call.
        /// </summary>
        public List<StoryBlockInfo> GetGeEndAndTotalEndBlocks(int chapterID)
        {
            if (ChapterGeEndDic.ContainsKey(chapterID))
            {
                return ChapterGeEndDic[chapterID];
            }

            List<StoryBlockInfo> storyBlockInfos = new List<StoryBlockInfo>();
            StoryChapterInfo chapterInfo = GetTree().GetChapterInfo(chapterID);
            if (chapterInfo == null)
            {
                Debug.LogError("GetGeEndAndTotalEndBlocks is null chapterID:" + chapterID);
                return storyBlockInfos;
            }

            for (int i = 0; i < chapterInfo.data.Count; i++)
            {
                StoryBlockInfo block = chapterInfo.data[i];
                EndType endType = StoryLineDataStore.GetEndType(block);
                if (endType == EndType.TotalEnd || endType == EndType.GeEnd)
                {
                    storyBlockInfos.Add(block);
                }
            }
            return storyBlockInfos;
        }

        /// <summary>
        /// Keyed by chapter list position, matching the argument of GetGeEndAndTotalEndBlocks.
        /// </summary>
        Dictionary<int, List<StoryBlockInfo>> ChapterGeEndDic = new Dictionary<int, List<StoryBlockInfo>>();

        /// <summary>
        /// Loads GeEndMvConfig.json once and then returns the same list instance to every caller.
        /// </summary>
        public List<GeEndMvConfig> GetGeEndMvConfigs()
        {
            if (GeEndMvConfigList == null)
            {
                string logic2Path = ResourcesMgr.StreamingAssetPath + "/JsonData/GeEndMvConfig.json";
                GeEndMvConfig[] geEndMvConfigs = FileLoadUti.LoadJson<GeEndMvConfig[]>(logic2Path);
                GeEndMvConfigList = new List<GeEndMvConfig>(geEndMvConfigs);
            }

            return GeEndMvConfigList;
        }
    }
}
