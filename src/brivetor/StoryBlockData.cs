/*
 * This Unity UI component shows one block of a story-line graph. SetData is the entry point: it
 * places the block at the node's coordinates, or at its alternate coordinates when locked, sets
 * the title, requests a background image and then applies the state. The state switches between
 * the active and locked roots. The current-path flag picks which frame variant in BGList is shown.
 * The block keeps the BlockLine links entering and leaving it, resolves anchor transforms by block
 * type for those lines, and can take over another block's state and lines or remove all its lines.
 * A static routine finds interior line points that lie close together, moves them to their average
 * and re-normalizes the lines' angles.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// 数据块
namespace brivetor
{
    public class StoryBlockData : MonoBehaviour
    {
        /// <summary>
        /// Shows only the first entry of the info's content list.
        /// </summary>
        [Header("标题")] public Text textObj = null;

        /// <summary>
        /// Index 0 is shown when the block is on the current path and index 1 when it is not. Every
        /// other entry is hidden.
        /// </summary>
        [Header("底框图")] public List<Transform> BGList = new List<Transform>();

        [Header("背景底图")] public Image BG = null;

        [Header("BlockID")] public string ID = string.Empty;

        /// <summary>
        /// Starts as Finished until SetState or DeepCopy changes it.
        /// </summary>
        [Header("状态")] public BlockState State = BlockState.Finished;

        [Header("标识该块和数据的字符串")] public string editorFlag = string.Empty;

        [HideInInspector] public string nodeType = string.Empty;

        /// <summary>
        /// Decides which BGList frame UpdateCurPathUI shows.
        /// </summary>
        [HideInInspector] public bool InCurPath = false;

        [Header("Block的类型")] public BlockType blockType = BlockType.BigBlock;

        [HideInInspector] public EndType endType = EndType.None;

        /// <summary>
        /// Lines whose RightBlock is this block. DeepCopy keeps that link, and Remove leaves this
        /// field null.
        /// </summary>
        [Header("连进Block的线段")] public List<BlockLine> InLine = new List<BlockLine>();

        /// <summary>
        /// Lines whose LeftBlock is this block. Remove leaves this field null.
        /// </summary>
        [Header("从Block连出去的线段")] public List<BlockLine> OutLine = new List<BlockLine>();

        /// <summary>
        /// Stays -1 until SetObjNumber is called.
        /// </summary>
        private int dataCnt = -1;

        [Header("按钮")] public Button BGBtn = null;

        [Header("激活时的根节点")] public GameObject ActiveRoot;

        [Header("锁上时的根节点")] public GameObject UnActiveRoot;

        [Header("当前所在位置的根节点")] public GameObject LocalPosRoot;

        /// <summary>
        /// GetAchorByType searches this root first, then UnActiveAchor.
        /// </summary>
        [Header("激活时锚点")] public Transform ActiveAchor;

        [Header("隐藏时锚点")] public Transform UnActiveAchor;

        [HideInInspector] public StoryBlockInfo blockInfo;

        /// <summary>
        /// Distance, in the lines' shared local space, under which NormLineNearPosition merges
        /// interior points.
        /// </summary>
        public float yuzhi = 10f;

        /// <summary>
        /// Appends a suffix on every call. Example: "Block" becomes "Block_3", and a second call
        /// with 4 gives "Block_3_4".
        /// </summary>
        public void SetObjNumber(int cnt)
        {
            this.dataCnt = cnt;
            this.name = this.name + string.Format("_{0}", this.dataCnt);
        }

        public int GetObjNumber()
        {
            return this.dataCnt;
        }

        /// <summary>
        /// Converts the enum value to its name and looks for a direct child with that name under
        /// the active anchor, then under the locked one. Returns null if neither has it.
        /// </summary>
        public Transform GetAchorByType(AchorType type)
        {
            string typeName = string.Format("{0}", type);
            Transform retAchor = ActiveAchor.Find(typeName);
            if (retAchor == null)
            {
                retAchor = UnActiveAchor.Find(typeName);
            }

            return retAchor;
        }

        /// <summary>
        /// isSmallUnactiveNode：小块里的锁定状态的节点
        /// </summary>
        /// <param name="isSmallUnactiveNode"></param>
        /// <returns></returns>
        public virtual AchorType GetDefaultLeftAchorType(bool isSmallUnactiveNode = false)
        {
            if (this.blockType == BlockType.BigBlock)
            {
                return AchorType.B_Left_Down;
            }
            else if (this.blockType == BlockType.SmallBlock)
            {
                if (isSmallUnactiveNode)
                {
                    return AchorType.S_Lock_Left;
                }
                else
                {
                    return AchorType.S_Left_Down;
                }
            }
            else if (this.blockType == BlockType.LockBlock)
            {
                return AchorType.L_Left;
            }

            return AchorType.None;
        }

        /// <summary>
        /// Small blocks attach on the right at an upper anchor, while big blocks use a lower one.
        /// </summary>
        public virtual AchorType GetDefaultRightAchorType()
        {
            if (this.blockType == BlockType.BigBlock)
            {
                return AchorType.B_Right_Down;
            }
            else if (this.blockType == BlockType.SmallBlock)
            {
                return AchorType.S_Right_Up;
            }
            else if (this.blockType == BlockType.LockBlock)
            {
                return AchorType.L_Right;
            }

            return AchorType.None;
        }

        /// <summary>
        /// Any other block type yields null. Both anchor roots must be assigned.
        /// </summary>
        public virtual Transform GetDefaultLeftAchor()
        {
            if (this.blockType == BlockType.BigBlock)
            {
                return GetAchorByType(AchorType.B_Left_Down);
            }
            else if (blockType == BlockType.SmallBlock)
            {
                return GetAchorByType(AchorType.S_Left_Down);
            }
            else if (blockType == BlockType.LockBlock)
            {
                return GetAchorByType(AchorType.L_Left);
            }

            return null;
        }

        public virtual Transform GetDefaultRightAchor()
        {
            if (this.blockType == BlockType.BigBlock)
            {
                return GetAchorByType(AchorType.B_Right_Down);
            }
            else if (blockType == BlockType.SmallBlock)
            {
                return GetAchorByType(AchorType.S_Right_Up);
            }
            else if (blockType == BlockType.LockBlock)
            {
                return GetAchorByType(AchorType.L_Right);
            }

            return null;
        }

        void Awake()
        {
        }

        void Start()
        {
        }

        /// <summary>
        /// Entries that are null are skipped. An index outside the list hides every frame.
        /// </summary>
        protected void SetBGActive(int cnt)
        {
            for (int i = 0, max = BGList.Count; i < max; i++)
            {
                if (BGList[i] != null)
                {
                    BGList[i].gameObject.SetActive(i == cnt);
                }
            }
        }

        /// <summary>
        /// A locked block shows only its locked root and keeps its current path frame. Any other
        /// state shows the active root and refreshes the path frame. Both roots must be assigned.
        /// </summary>
        public virtual void SetState(BlockState state)
        {
            this.State = state;
            if (state == BlockState.Lock)
            {
                ActiveRoot.SetActive(false);
                UnActiveRoot.SetActive(true);
            }
            else
            {
                ActiveRoot.SetActive(true);
                UnActiveRoot.SetActive(false);

                UpdateCurPathUI();
            }
        }

        //设置内容
        public void SetText(string text, string textBottom)
        {
            if (textObj != null)
            {
                textObj.text = text;
            }
        }

        /// <summary>
        /// Locked blocks take the second coordinate pair. The z position is always 0.
        /// </summary>
        public virtual void SetData(StoryNode pos, StoryBlockInfo info, BlockState blockState, EndType endType)
        {
            blockInfo = info;
            if (blockState == BlockState.Lock)
            {
                this.transform.localPosition = new Vector3((float)pos.x2, (float)pos.y2);
            }
            else
            {
                this.transform.localPosition = new Vector3((float)pos.x, (float)pos.y);
            }

            if (info.contentLst.Count > 0)
            {
                SetText(info.contentLst[0].content, string.Empty);
            }

            ID = info.id;
            editorFlag = info.EditorFlag;
            // endType is stored before SetEndDecs, so an override of that method can read it.
            this.endType = endType;

            SetEndDecs(info);

            UploadBG(info.ChapterImage);
            // Called last, so the active or locked root and the path frame reflect everything set
            // above.
            SetState(blockState);
        }

        /// <summary>
        /// Refreshes the frame even for a locked block, whose active root is hidden.
        /// </summary>
        public void SetInCurPath(bool inCurPath)
        {
            InCurPath = inCurPath;

            UpdateCurPathUI();
        }

        public virtual void UpdateCurPathUI()
        {
            if (InCurPath)
            {
                SetBGActive(0);
            }
            else
            {
                SetBGActive(1);
            }
        }

        public virtual void UpdateLayout()
        {
        }

        public virtual void SetEndDecs(StoryBlockInfo info)
        {
        }

        /// <summary>
        /// Puts the marker object under the parent given by GetLocalPosParent, at the position
        /// given by GetLocalPosPicPos, and shows it. When a descendant named "dingwei" exists, a
        /// descendant named "bofang" must exist too, because it is hidden without a null check.
        /// </summary>
        public void SetLocalPosPic(GameObject go)
        {
            go.transform.SetParent(GetLocalPosParent());
            go.transform.localPosition = GetLocalPosPicPos();
            go.SetActive(true);
            Transform transform = Utility.FindDeepChild(this.transform, "dingwei");
            if (transform != null)
            {
                transform.gameObject.SetActive(true);
                Utility.FindDeepChild(this.transform, "bofang").gameObject.SetActive(false);
            }
        }

        public virtual Vector2 GetLocalPosPicPos()
        {
            // Vector3.zero converts implicitly to Vector2.zero.
            return Vector3.zero;
        }

        public virtual Transform GetLocalPosParent()
        {
            return LocalPosRoot.transform;
        }


        /// <summary>
        /// Does nothing when BG is not assigned. Otherwise the image name is placed into
        /// StoryLineDataStore.BlockNodeURL to build the download path.
        /// </summary>
        public void UploadBG(string imageName)
        {
            if (BG == null) return;

            string filePath = String.Format(StoryLineDataStore.BlockNodeURL, imageName);
            bool bAsyn = false;
            NetworkTextureManager.Instance.DownloadTexture(filePath,
                        DownloadTextureCallback, ref bAsyn, true, false);
        }

        /// <summary>
        /// A failed download or a null texture leaves the current sprite unchanged. On success, a
        /// sprite covering the whole texture with a centered pivot is built. BG is checked again
        /// before the sprite is applied.
        /// </summary>
        void DownloadTextureCallback(string url, bool isSuccess, Texture2D texture,
            Dictionary<string, string> call)
        {
            if (isSuccess)
            {
                if (texture != null)
                {
                    ((Texture)texture).wrapMode = TextureWrapMode.Repeat;
                    var sprite =
                        Sprite.Create(texture, new Rect(0, 0, ((Texture)texture).width, ((Texture)texture).height), new Vector2(0.5f, 0.5f));
                    if (BG != null)
                    {
                        Utility.SetImageSprite(BG, sprite);
                    }
                }
            }
        }


        public int GetState()
        {
            return 0;
        }

        //深度复制
        public void DeepCopy(StoryBlockData sourceData)
        {
            if (sourceData == null)
            {
                return;
            }

            ActiveRoot.transform.localPosition = sourceData.ActiveRoot.transform.localPosition;
            UnActiveRoot.transform.localPosition = sourceData.UnActiveRoot.transform.localPosition;

            ID = sourceData.ID;

            State = sourceData.State;

            //BlockText
            if (textObj != null && sourceData.textObj != null)
            {
                textObj.text = sourceData.textObj.text;
            }

            editorFlag = sourceData.editorFlag;

            //紧紧是一个表示位置的字符串,可能没有用
            nodeType = sourceData.nodeType;

            blockType = sourceData.blockType;
            endType = sourceData.endType;

            // These are new lists that hold the same BlockLine objects as the source.
            InLine = new List<BlockLine>(sourceData.InLine);
            OutLine = new List<BlockLine>(sourceData.OutLine);
            this.dataCnt = sourceData.dataCnt;

            this.gameObject.name = sourceData.gameObject.name;

            // Each shared line is pointed at this block, so the source block stops being an end of
            // these lines.
            for (int i = 0, max = InLine.Count; i < max; i++)
            {
                if (InLine[i] != null)
                {
                    InLine[i].RightBlock = this;
                }
            }

            for (int i = 0, max = OutLine.Count; i < max; i++)
            {
                if (OutLine[i] != null)
                {
                    OutLine[i].LeftBlock = this;
                }
            }
        }

        /// <summary>
        /// The lists are copied and the fields set to null before any line is removed, so whatever
        /// BlockLine.Remove does to this block cannot disturb the loops. A later RemoveLine turns
        /// the null fields into empty lists.
        /// </summary>
        public void Remove()
        {
            List<BlockLine> inLineList = new List<BlockLine>(InLine);
            List<BlockLine> outLineList = new List<BlockLine>(OutLine);
            InLine = null;
            OutLine = null;

            for (int i = 0, max = inLineList.Count; i < max; i++)
            {
                if (inLineList[i] != null)
                {
                    inLineList[i].Remove();
                }
            }

            for (int i = 0, max = outLineList.Count; i < max; i++)
            {
                if (outLineList[i] != null)
                {
                    outLineList[i].Remove();
                }
            }
        }

        /// <summary>
        /// Rebuilds both lists without any occurrence of the given line. A list that was null
        /// becomes empty.
        /// </summary>
        public void RemoveLine(BlockLine line)
        {
            if (line == null)
            {
                return;
            }

            List<BlockLine> inLineList = new List<BlockLine>();
            List<BlockLine> outLineList = new List<BlockLine>();

            if (this.InLine != null)
            {
                for (int i = 0, max = InLine.Count; i < max; i++)
                {
                    if (InLine[i] != line)
                    {
                        inLineList.Add(InLine[i]);
                    }
                }
            }

            if (this.OutLine != null)
            {
                for (int i = 0, max = OutLine.Count; i < max; i++)
                {
                    if (OutLine[i] != line)
                    {
                        outLineList.Add(OutLine[i]);
                    }
                }
            }

            InLine = new List<BlockLine>(inLineList);
            OutLine = new List<BlockLine>(outLineList);
        }

        //是否包含child
        public bool HasChild(string childID)
        {
            return false;
        }

        /// <summary>
        /// Adds the block's own anchored x to its grandparent's anchored x, truncating each to int
        /// first. Example: 10.7 and 20.6 give 10 + 20 = 30. The block needs a RectTransform, and so
        /// does its grandparent.
        /// </summary>
        public int GetPosX()
        {
            Transform parent = this.transform.parent;
            RectTransform parentRTF = this.GetComponent<RectTransform>();
            Vector2 pos = parentRTF.anchoredPosition;

            RectTransform grandPaertRTF = parent.parent.GetComponent<RectTransform>();
            int posX = (int) pos.x + (int) grandPaertRTF.anchoredPosition.x;
            return posX;
        }

        /// <summary>
        /// In-lines and out-lines are processed separately, so points merge only with points from
        /// the same list.
        /// </summary>
        public void NormLineNearPosition()
        {
            NormLineNearPositionEx(InLine, yuzhi);
            NormLineNearPositionEx(OutLine, yuzhi);
        }

        /// <summary>
        /// Collects the interior points of every line, skipping the first and last, as line
        /// position plus point. It then takes the first remaining entry as a seed and groups it
        /// with every remaining point closer than yuzhi to that seed. Closeness is measured from
        /// the seed only, not chained. Groups of two or more are averaged, and the group is removed
        /// before the next round. Example: points (0,0), (6,0) and (14,0) with threshold 10 merge
        /// the first two at (3,0) and leave (14,0) alone. Dictionary order decides which point is
        /// the seed.
        /// </summary>
        public static void NormLineNearPositionEx(List<BlockLine> lines, float yuzhi)
        {
            Dictionary<PointIndex, Vector2> dic = new Dictionary<PointIndex, Vector2>();
            for (int i = 0; i < lines.Count; i++)
            {
                BlockLine line = lines[i];
                Vector2 linePos = line.transform.localPosition;
                // A line with fewer than three points adds nothing.
                for (int j = 1; j < line.Points.Length - 1; j++)
                {
                    PointIndex pointIndex = new PointIndex(i, j);
                    dic.Add(pointIndex, linePos + line.Points[j]);
                }
            }

            while (dic.Count > 0)
            {
                System.Collections.IDictionaryEnumerator lineEnumerator = dic.GetEnumerator();
                lineEnumerator.MoveNext();
                Vector2 curPos = (Vector2) lineEnumerator.Value;
                PointIndex curPointIndex = (PointIndex) lineEnumerator.Key;
                List<PointIndex> nearPointIndexList = new List<PointIndex>();
                nearPointIndexList.Add(curPointIndex);
                List<Vector2> nearPosList = new List<Vector2>();
                nearPosList.Add(curPos);
                while (lineEnumerator.MoveNext())
                {
                    Vector2 pos = (Vector2) lineEnumerator.Value;
                    PointIndex pointIndex = (PointIndex) lineEnumerator.Key;
                    if (StoryBlockData.GetDistance(curPos, pos) < yuzhi)
                    {
                        nearPosList.Add(pos);
                        nearPointIndexList.Add(pointIndex);
                    }
                }

                if (nearPosList.Count > 1 && nearPointIndexList.Count > 1)
                {
                    ResetNearPosition(lines, nearPointIndexList, nearPosList);
                }

                foreach (var p in nearPointIndexList)
                {
                    dic.Remove(p);
                }
            }
        }

        private static float GetDistance(Vector2 pos1, Vector2 pos2)
        {
            return Mathf.Sqrt(Vector2.SqrMagnitude(pos1 - pos2));
        }

        /// <summary>
        /// Averages the group, then stores the average back as a point local to each line by
        /// subtracting that line's position. A point in the first half of its line calls
        /// NormAngle(true) and any other point calls NormAngle(false). Example: with 5 points,
        /// indices 1 and 2 pass true and index 3 passes false.
        /// </summary>
        private static void ResetNearPosition(List<BlockLine> lines, List<PointIndex> pointIndexList,
            List<Vector2> pointList)
        {
            Vector2 startPos = Vector2.zero;
            foreach (var pos in pointList)
            {
                startPos += pos;
            }

            startPos = startPos / pointList.Count;
            for (int i = 0; i < pointIndexList.Count; i++)
            {
                PointIndex pointIndex = pointIndexList[i];
                BlockLine line = lines[pointIndex.lineIndex];
                line.Points[pointIndex.pointIndex] = startPos - (Vector2) line.transform.localPosition;

                if (2 * pointIndex.pointIndex < line.Points.Length)
                {
                    line.NormAngle(true);
                }
                else
                {
                    line.NormAngle(false);
                }
            }
        }

        /// <summary>
        /// Only non-big blocks are passed, through the editor scene's static controller, which must
        /// exist.
        /// </summary>
        public void TestForPosPic()
        {
            if (blockType != BlockType.BigBlock)
            {
                EditorScene.m_editorUIScence.m_storyLineEditorUIController.TestLocalPosPic(ActiveRoot.transform);
            }
        }

        /// <summary>
        /// Used as a dictionary key. Default struct equality compares all fields, and isNorm is
        /// always false here.
        /// </summary>
        [Serializable]
        private struct PointIndex
        {
            public int lineIndex;
            public int pointIndex;
            public bool isNorm;

            public PointIndex(int lineIndex, int pointIndex)
            {
                this.lineIndex = lineIndex;
                this.pointIndex = pointIndex;
                this.isNorm = false;
            }
        }
    }
}
