/*
 * A chapter node variant that switches its visuals between open and locked states and builds a
 * video URL from its node id. SetState records the state, then sets the mask, the active and
 * inactive objects, the progress bar, the pressed mask and the line colour. Callers set nodeID and
 * the title at runtime, and read them back through GetMvUrl and GetTitle.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class GeEggChapterNode : BaseChapterNode
    {
        [Header("--------------分割线--------------")]
        [Header("对应节点BLockID")]
        public string BlockID = string.Empty;

        /// <summary>
        /// Not serialized, so it starts empty on each load and must be assigned before GetMvUrl is
        /// called.
        /// </summary>
        [System.NonSerialized]
        public string nodeID = string.Empty;

        [System.NonSerialized]
        private string MvTitle = string.Empty;

        /// <summary>
        /// Format template with one placeholder, which GetMvUrl fills with nodeID.
        /// </summary>
        private static string MvPathFormat = "http://media.example/videos/mv/{0}.mp4";

        public override ChapterNodeType GetNodeType()
        {
            return ChapterNodeType.GeEggNode;
        }

        public override void SetState(ChapterNodeState state)
        {
            State = state;

            // Reads the first element directly, so MaskPic must have at least one slot. The mask
            // is hidden only for Open.
            if (MaskPic[0] != null)
            {
                MaskPic[0].SetActive(state != ChapterNodeState.Open);
            }

            // States other than Open and Locked pass through both branches and only update State
            // and the mask.
            if (state == ChapterNodeState.Open)
            {
                Utility.CustomSetActive(ActiveObj, true);
                Utility.CustomSetActive(UnActiveObj, false);
                if (ProcessBarImage)
                {
                    Utility.CustomSetActive(ProcessBarImage.gameObject, true);
                }
                if (PressedMask)
                {
                    Utility.CustomSetActive(PressedMask, true);
                }

                SetLineColor(true);
            }

            if (state == ChapterNodeState.Locked)
            {
                Utility.CustomSetActive(ActiveObj, false);
                Utility.CustomSetActive(UnActiveObj, true);
                
                if (PressedMask)
                {
                    Utility.CustomSetActive(PressedMask, false);
                }

                SetLineColor(false);
            }
        }


        public string GetMvUrl()
        {
            string path = string.Format(MvPathFormat, nodeID);
            return path;
        }

        /// <summary>
        /// Keeps the title in MvTitle as well as in the label, so GetTitle returns exactly what was
        /// set.
        /// </summary>
        public void SetTitle(string title)
        {
            MvTitle = title;
            ChapterName.text = title;
        }

        public string GetTitle()
        {
            return MvTitle;
        }

        public override void OpenNewLabel()
        {

        }
    }
}
