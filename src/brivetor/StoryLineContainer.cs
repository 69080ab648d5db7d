/*
 * Keeps a chapter's story blocks and the lines between them, each indexed both in a list and in a
 * dictionary. CreateBlock and CreateLine work by ID: an existing entry is updated and returned,
 * while a new one is instantiated from a prefab path into nodeContainer or lineContainer and then
 * registered. Prefabs come from a cache held by StoryLineDataStore, filled from Resources on a
 * miss. Blocks must be created before any line that joins them, because CreateLine looks up both
 * ends by ID. GetMaxWidth measures the active nodes to give a content width of at least 900.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

///-----------------------------------------
/// 添加 block 和 line 的引用， 并提供一系列 block 和 line 相关的函数
///-----------------------------------------

namespace brivetor
{
    public class StoryLineContainer : MonoBehaviour
    {
        public Transform nodeContainer;
        public Transform lineContainer;

        private StoryChapterInfo chapterInfo;
        public string chapterID = string.Empty;
        public string chapterCount = string.Empty;

        /// <summary>
        /// Blocks go into StoryNodeList and StoryNodeMap, and lines into StoryLineList and LineMap,
        /// only on first creation, so each list and its map hold the same objects.
        /// </summary>
        public List<StoryBlockData> StoryNodeList = new List<StoryBlockData>();
        public List<BlockLine> StoryLineList = new List<BlockLine>();

        public Dictionary<string, StoryBlockData> StoryNodeMap = new Dictionary<string, StoryBlockData>();
        public Dictionary<int, BlockLine> LineMap = new Dictionary<int, BlockLine>();

        /// <summary>
        /// Only the collections are emptied; the block and line objects themselves are not
        /// destroyed here.
        /// </summary>
        private void OnDestroy()
        {
            StoryNodeList.Clear();
            StoryLineList.Clear();
            StoryNodeMap.Clear();
            LineMap.Clear();
        }

        public void SetData(StoryChapterInfo info)
        {
            chapterID = info.id;
            chapterInfo = info;
        }

        #region Get
        public StoryBlockData GetBlock(string blockID)
        {
            if (StoryNodeMap.ContainsKey(blockID))
            {
                return StoryNodeMap[blockID];
            }
            return null;
        }

        /// <summary>
        /// A linear scan that respects direction: a line from A to B is not returned for the pair
        /// B, A, and the first match wins.
        /// </summary>
        public BlockLine GetBlockLine(string leftBlockID, string rightBlockID)
        {
            for (int i = 0, imax = StoryLineList.Count; i < imax; ++i)
            {
                BlockLine blockLine = StoryLineList[i];
                if (blockLine.LeftBlock.ID.Equals(leftBlockID) && blockLine.RightBlock.ID.Equals(rightBlockID))
                {
                    return blockLine;
                }
            }
            return null;
        }
        #endregion


        #region Have
        public bool HaveBlock(string blockID)
        {
            return StoryNodeMap.ContainsKey(blockID);
        }

        public bool HaveLine(int id)
        {
            return LineMap.ContainsKey(id);
        }
        #endregion


        #region Create

        public BlockLine CreateLine(StoryLine lineData,BlockState blockState, string path)
        {
            // A line already known by LineID only has its state updated; its link and data are
            // kept.
            if (LineMap.ContainsKey(lineData.LineID))
            {
                LineMap[lineData.LineID].SetState(blockState);
                return LineMap[lineData.LineID];
            }

            StoryBlockData left = GetBlock(lineData.FromID);
            StoryBlockData right = GetBlock(lineData.ToID);

            // Both endpoint blocks must already have been registered through CreateBlock.
            if (left == null || right == null)
            {
                Debug.LogError("[StoryLineContainer] CreateLine error. block is null.");
                return null;
            }

            BlockLine blockLine = GetANewLine(path);

            if (blockLine != null)
            {
                // The flag passed to Link is the inverse of IsActiveLine.
                blockLine.Link(left, right, !lineData.IsActiveLine);
                blockLine.SetData(lineData);
                blockLine.SetState(blockState);
                // When no line object is produced, nothing is registered and null is returned.
                LineMap.Add(lineData.LineID, blockLine);
                StoryLineList.Add(blockLine);
            }
            return blockLine;
        }

        private BlockLine GetANewLine(string path)
        {
            GameObject inst = CreateInst(path, lineContainer);

            if (inst == null)
            {
                Debug.LogError("[StoryLineContainer] Create BlockLine error.");
                return null;
            }

            return inst.GetComponent<BlockLine>();
        }

        public StoryBlockData CreateBlock(StoryNode pos, StoryBlockInfo block, BlockState blockState, StoryLineDataStore sds)
        {
            // The end type is worked out before the lookup because both the update path and the
            // create path pass it to SetData.
            EndType endType = StoryLineDataStore.GetEndType(block);

            // Creating a block that is already known refreshes its data and state in place, with
            // no new instance.
            if (StoryNodeMap.ContainsKey(pos.BlockID))
            {
                StoryNodeMap[pos.BlockID].SetData(pos,block,blockState,endType);
                return StoryNodeMap[pos.BlockID];
            }

            BlockType blockType = StoryLineDataStore.GetBlockType(block);

            string path = string.Empty;

            if (blockType == BlockType.BigBlock)
            {
                path = sds.StoryBigNodePath;
            }
            else if (blockType == BlockType.SmallBlock)
            {
                path = sds.StorySmallNodePath;
            }
            else if (blockType == BlockType.LockBlock)
            {
                path = sds.StoryLockNodePath;
            }

            // A block type other than the three handled leaves path empty, and the empty path goes
            // through GetPrefab like any other.
            GameObject inst = CreateInst(path, nodeContainer);
            if (inst == null)
            {
                Debug.LogError("[StoryLineContainer] CreateBlock error. blocktype = " + pos.BlockType);
                return null;
            }

            var sbd = inst.GetComponent<StoryBlockData>();

            sbd.SetData(pos, block, blockState,endType);
            
            StoryNodeMap.Add(pos.BlockID, sbd);
            StoryNodeList.Add(sbd);

            return sbd;
        }

        public GameObject CreateInst(string uiName, Transform parent)
        {
            GameObject prefab = GetPrefab(uiName);
            if (prefab != null)
            {
                GameObject newGO = (GameObject)GameObject.Instantiate(prefab,parent);
                string name = newGO.name;
                // Unity adds "(Clone)" to instantiated names; removing it gives the prefab's name,
                // so "StoryBigNode(Clone)" becomes "StoryBigNode".
                name = name.Replace("(Clone)", string.Empty);
                newGO.name = name;
                return newGO;
            }
            return null;
        }

        private GameObject GetPrefab(string path)
        {
            GameObject prefabGO = null;

            StoryLineDataStore SLDS = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();

            // A cache hit returns the stored prefab, which is null if an earlier load failed.
            if (SLDS.StoryLinePrefabs.ContainsKey(path))
            {
                prefabGO = SLDS.StoryLinePrefabs[path];
            }
            else
            {
                // On a miss the error is logged, the prefab is loaded from Resources and the
                // result, null included, is cached, so the same path is not logged or loaded
                // again.
                Debug.LogError("Dont find storyline prefab :"+path);
                prefabGO = Resources.Load(path) as GameObject;
                SLDS.StoryLinePrefabs.Add(path, prefabGO);
            }

            return prefabGO;
        }

        #endregion

        /// <summary>
        /// Takes the largest anchoredPosition.x among active node children, adds 300 and the
        /// parent's x, and raises the result to at least 900; nodes at x 400 and 800 under a parent
        /// at x 0 give 1100.
        /// </summary>
        public int GetMaxWidth()
        {
            int _minX = 999999999;
            int _maxX = -99999999;

            Transform container = nodeContainer;

            for (var i = 0; i < container.childCount; ++i)
            {
                Transform child = container.GetChild(i);
                if (child.gameObject.activeSelf)
                {
                    var r = child.GetComponent<RectTransform>();

                    var pos = r.anchoredPosition;

                    if (pos.x > _maxX)
                    {
                        _maxX = (int)pos.x;
                    }
                    if (pos.x < _minX)
                    {
                        _minX = (int)pos.x;
                    }
                }
            }

            
            RectTransform containerRectTrans = container.parent.GetComponent<RectTransform>();
            // With no active nodes the sum stays far below zero and the 900 floor is returned.
            int tempWidth = _maxX + 300 + (int)containerRectTrans.anchoredPosition.x;
            if (tempWidth < 900)
            {
                tempWidth = 900;
            }
            
            return tempWidth;
        }

    }
}
