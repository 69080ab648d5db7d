/*
 * Holds the state and visuals of one node on a chapter map: its chapter IDs, lock state, pay-state
 * label, progress fill, background image and the lines linking it to other nodes. SetState hides
 * the masks, icons and the active or inactive groups to match the chapter state, then recolours
 * the node's lines through SetLineColor. GetNodeType, which subclasses override, decides how many
 * mask pictures SetState toggles. CopyFrom copies identity and texts from another node and works
 * out the line type from which of that node's line children is active. GetLine and SetCurPathLine
 * find the line named after LineType and give it its own path colours. UploadBG starts a texture
 * download whose callback turns the texture into a sprite on BG.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using System.Collections.Generic;
using brivetor;
using System.IO;
using Google.Protobuf;

namespace brivetor
{
    public class BaseChapterNode : MonoBehaviour
    {

        [Header("节点的章节ID")]
        public string ChapterID = string.Empty;
        [Header("父亲节点的章节ID")]
        public string ParentChapterID = string.Empty;
        [Header("节点的章节状态")]
        public ChapterNodeState State;
        [Header("节点连线类型")]
        public ChapterNodeLineType LineType;
        [Header("节点连线")]
        public GameObject[] Lines;
        [Header("底图")]
        public Image BG;
        [Header("蒙板图")]
        public GameObject[] MaskPic;
        [Header("激活时显示的部分")]
        public GameObject ActiveObj;
        [Header("章节序号")]
        public Text ChapterNumber;
        [Header("章节名")]
        public Text ChapterName;
        [Header("解锁时间")]
        public Text LockTime;
        [Header("解锁排序的图")]
        public GameObject[] LockPic;
        [Header("未激活时显示的部分")]
        public GameObject UnActiveObj;
        [Header("当前所在位置的标识")]
        public GameObject LocalPos;
        [Header("新章节的标识")]
        public GameObject NewChapterIcon;
        [Header("下一个章节的标识")]
        public GameObject NextChapterIcon;
        [Header("进度条")]
        public Image ProcessBarImage;
        [Header("小红点")]
        public Image RedPoint;
        [Header("线段非当前路径颜色")]
        public Color lineInActiveColor = Color.gray;
        [Header("线段当前路径颜色")]
        public Color lineActiveColor = Color.white;
        [Header("点击遮罩")]
        public GameObject PressedMask;
        [Header("购买状态")]
        public Text PayDecsText;

        /// <summary>
        /// Set only by OpenNewLabel; nothing in this class clears it again.
        /// </summary>
        private bool m_isNewChapter = false;

        /// <summary>
        /// Stays NoPurchase until SetPayState is called.
        /// </summary>
        [HideInInspector]
        private ChapterPayState m_payState = ChapterPayState.NoPurchase;
        /// <summary>
        /// Each channel is 150/255, about 0.59, so unfinished lines are drawn mid grey.
        /// </summary>
        private Color UndoneColor = new Color(150f / 255f, 150f / 255f, 150f / 255f, 1f);
        private Color FinishedColor = new Color(1f, 1f, 1f, 1f);

        /// <summary>
        /// Copies the chapter IDs, the object name and the two chapter texts from the source node.
        /// It then derives LineType from the source node's active line children rather than reading
        /// the source's LineType field.
        /// </summary>
        public virtual void CopyFrom(BaseChapterNode from)
        {
            gameObject.name = from.gameObject.name;
            ChapterID = from.ChapterID;
            ParentChapterID = from.ParentChapterID;
            ChapterNumber.text = from.ChapterNumber.text;
            ChapterName.text = from.ChapterName.text;

            // The copy always starts without the current-position marker, whatever the source
            // showed.
            LocalPos.SetActive(false);

            /*
             * 取连线状态
             */
            ChapterNodeLineType temp = ChapterNodeLineType.None;
            // Only active, non-null lines are matched. The break leaves only the inner loop, so if
            // several active lines match, the last one in the array sets the type.
            for (int i = 0, max = from.Lines.Length; i < max; i++)
            {
                if (null != from.Lines[i] && from.Lines[i].gameObject.activeSelf)
                {
                    // Compares the line's object name with the enum text of the values 0 to 10;
                    // for example, an active line named after (ChapterNodeLineType)3 yields that
                    // value. If nothing matches, the type stays None.
                    for (int j = 0; j < 11; j++)
                    {
                        string s = string.Format("{0}", (ChapterNodeLineType)j);
                        Debug.LogError(string.Format("s = {0}", s));
                        if (from.Lines[i].gameObject.name.Equals(s))
                        {
                            temp = (ChapterNodeLineType)j;
                            break;
                        }
                    }
                }
            }
            Debug.LogError(string.Format("{0}", temp));
            // Storing LineType before UpdateLineType keeps GetLine, which looks lines up by the
            // same name, in step with the visible line.
            LineType = temp;
            UpdateLineType(LineType);
        }
        /// <summary>
        /// Subclasses return their own type. SetState toggles both MaskPic entries only for BigNode
        /// and toggles just the first entry for any other type.
        /// </summary>
        public virtual ChapterNodeType GetNodeType()
        {
            return ChapterNodeType.NullNode;
        }

        private void Update()
        {
        }
        #region method
        private void SetTime(int time, bool nodeOpen)
        {
        }
        /// <summary>
        /// 设置连线颜色
        /// </summary>
        /// <param name="finished"></param>
        protected void SetLineColor(bool finished)
        {
            // Only active, non-null lines that carry a UILineRenderer are recoloured, so hidden
            // lines keep their old colour.
            Color temp = finished ? FinishedColor : UndoneColor;
            for (int i = 0, max = Lines.Length; i < max; i++)
            {
                if (null == Lines[i] || !Lines[i].activeSelf)
                {
                    continue;
                }
                UILineRenderer line = Lines[i].GetComponent<UILineRenderer>();
                if (null != line)
                {
                    line.color = temp;
                }
            }
        }
        #endregion

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="state"></param>
        public virtual void SetState(ChapterNodeState state)
        {
            ChapterNodeState tempState = state;
            this.State = state;
            // A BigNode needs at least two MaskPic entries, and any other node needs one; the
            // masks are shown in every state except Open.
            if (GetNodeType() == ChapterNodeType.BigNode)
            {
                MaskPic[0].SetActive(!(state == ChapterNodeState.Open));
                MaskPic[1].SetActive(!(state == ChapterNodeState.Open));
            }

            //遮罩掉终结章节阴影
            else
            {
                MaskPic[0].SetActive(!(state == ChapterNodeState.Open));
            }

            // Both icons and the progress bar are hidden first, so a state branch only has to show
            // what it needs. Locking and Waitting show NextChapterIcon again.
            NewChapterIcon.SetActive(false);
            NextChapterIcon.SetActive(false);

            if (ProcessBarImage)
            {
                ProcessBarImage.gameObject.SetActive(false);
            }
            else
            {
                Debug.LogWarning("ProcessBarImage is null !");
            }

            if (state == ChapterNodeState.Open)//已解锁
            {
                // Open is the only state that shows the active group, the chapter texts and the
                // progress bar, and it draws the lines in the finished colour.
                ActiveObj.SetActive(true);

                ChapterNumber.gameObject.SetActive(true);
                ChapterName.gameObject.SetActive(true);
                UnActiveObj.SetActive(false);

                if (ProcessBarImage)
                {
                    ProcessBarImage.gameObject.SetActive(true);
                }

                if (PressedMask)
                {
                    PressedMask.CustomSetActive(true);
                }

                SetLineColor(true);
            }

            else if (state == ChapterNodeState.Locking)//处于下一节标记
            {
                // Locking and Waitting produce the same visuals: the inactive group, the
                // next-chapter icon, a clickable pressed mask and undone line colours.
                ActiveObj.SetActive(false);
                UnActiveObj.SetActive(true);
                NextChapterIcon.SetActive(true);

                if (PressedMask)
                {
                    PressedMask.CustomSetActive(true);
                }
                SetLineColor(false);
            }
            else if (tempState == ChapterNodeState.Waitting)
            {
                NextChapterIcon.SetActive(true);
                ActiveObj.SetActive(false);
                UnActiveObj.SetActive(true);

                if (PressedMask)
                {
                    PressedMask.CustomSetActive(true);
                }

                SetLineColor(false);
            }
            else if (tempState == ChapterNodeState.Locked)
            {
                // Locked matches the other locked states, except that the pressed mask is turned
                // off and the next-chapter icon stays hidden. A state outside the four handled
                // ones changes only the masks, icons, progress bar and lock time.
                ActiveObj.SetActive(false);
                UnActiveObj.SetActive(true);
                if (PressedMask)
                {
                    PressedMask.CustomSetActive(false);
                }

                SetLineColor(false);
            }
            // The unlock-time text is hidden in every state.
            LockTime.gameObject.SetActive(false);
        }

        /// <summary>
        /// 设置付费状态
        /// </summary>
        /// <param name="payState"></param>
        public void SetPayState(ChapterPayState payState)
        {
            // The state is stored even when PayDecsText is unassigned, so GetPayState still
            // reports it. A value outside the three cases leaves the label empty.
            m_payState = payState;
            string textValue = string.Empty;
            switch (payState)
            {
                case ChapterPayState.Free:
                    textValue = "免费玩";
                    break;
                case ChapterPayState.NoPurchase:
                    textValue = "未购买";
                    break;
                case ChapterPayState.Purchased:
                    textValue = "已购买";
                    break;
            }
            if (PayDecsText != null)
            {
                PayDecsText.text = textValue;
            }
        }
        public ChapterPayState GetPayState()
        {
            return m_payState;
        }

        public virtual void OpenNewLabel()
        {
            // Only raises the flag that IsNewChapter reports; NewChapterIcon is not shown here.
            m_isNewChapter = true;
        }

        public bool IsNewChapter()
        {
            return m_isNewChapter;
        }

        public bool IsPreChapter()
        {
            // Reads the icon that SetState shows for Locking and Waitting. It is true only while
            // the node's whole hierarchy is active.
            return NextChapterIcon.activeInHierarchy;
        }

        public void SetCompletePercent(float p)
        {
            if (ProcessBarImage)
            {
                // Unity's Image treats fillAmount as a fraction from 0 to 1, so p = 0.5 fills half
                // the bar.
                ProcessBarImage.fillAmount = p;
            }
        }

        public virtual void UpdateLineType(ChapterNodeLineType lineType)
        {
            // Shows the one line whose object name equals the enum text and hides every other
            // non-null line. If no name matches, all lines are hidden.
            string sLine = string.Format("{0}", lineType);
            for (int i = 0, max = Lines.Length; i < max; i++)
            {
                if (null != Lines[i])
                {
                    Lines[i].SetActive(Lines[i].gameObject.name.Equals(sLine));
                }
            }
        }

        /// <summary>
        /// 加载背景图
        /// </summary>
        /// <param name="chapterID"></param>
        public void UploadBG(int chapterID)
        {
            string end = string.Empty;
            // The ID is simply prefixed with two zeros, so 5 becomes "005" and 12 becomes "0012".
            // The result fills the placeholder in ChapterNodeURL.
            end = "00" + chapterID;
            string url = string.Format(StoryLineDataStore.ChapterNodeURL, end);
            bool dirty = false;
            // The result arrives later through DownloadTextureCallback, so BG changes only after
            // the download completes.
            NetworkTextureManager.Instance.DownloadTexture(
              url,
              new NetworkTextureManager.DownloadTextureCallback(DownloadTextureCallback),
                    ref dirty, true, false);
        }
        void DownloadTextureCallback(string url, bool isSuccess, Texture2D texture, Dictionary<string, string> call)
        {
            if (isSuccess)
            {
                if (texture != null)
                {
                    // The callback does nothing on failure or on a null texture. Clamp stops the
                    // edges from tiling, and the sprite covers the whole texture with a centred
                    // pivot.
                    texture.wrapMode = TextureWrapMode.Clamp;
                    Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                    if (BG != null)
                    {
                        BG.SetImageSprite(sprite);
                    }
                }
            }
        }

        public virtual int GetMaxWidth()
        {
            return 310;
        }

        public GameObject GetLine()
        {
            if (Lines == null)
                return null;

            for (int i = 0; i < Lines.Length; i++)
            {
                // Returns the first line named after LineType, whether or not it is active, or
                // null if Lines is null or nothing matches.
                if (null != Lines[i] && Lines[i].name.Equals(LineType.ToString()))
                    return Lines[i];
            }
            return null;
        }

        public void SetCurPathLine(bool isCurPath)
        {
            // Does nothing when there is no matching line or renderer. A later SetState overwrites
            // this colour through SetLineColor, so call this after SetState.
            GameObject go = GetLine();
            if (go == null)
                return;

            UILineRenderer lineRenderer = go.GetComponent<UILineRenderer>();
            if (lineRenderer == null)
                return;

            if (isCurPath)
            {
                lineRenderer.color = lineActiveColor;
            }
            else
            {
                lineRenderer.color = lineInActiveColor;
            }
        }
    }
}
