/*
 * Story block variant that masks finished small blocks and sorts lines by the anchor they end at.
 * SetState toggles a FrontMask child before passing the state to the base class. IsActiveLine and
 * IsUnActiveLine test ranges of the line's right anchor type.
 */
using UnityEngine;

namespace brivetor
{
	public class SmallStoryBlockData : StoryBlockData {

        [Header("--------------分割线--------------")]
		[Header("Block的类型")]
		public	SmallBlockState smallBlockState = SmallBlockState.Active;	//Block的类型

        private SmallBlockState lastState;
        private bool inited = false;

		/// <summary>
		/// Keeps lastState in step with smallBlockState once per frame.
		/// </summary>
		private void Update()
		{
			if (lastState != smallBlockState)
			{
				lastState = smallBlockState;
			}
		}

		/// <summary>
		/// Relies on the declaration order of AchorType: anchors S_Left_Up through S_Down_Right
		/// count as active lines.
		/// </summary>
		public static bool IsActiveLine(BlockLine line)
		{
			// Only the right anchor, the end at this block, is checked; a line in neither range is
			// neither active nor inactive.
			if (line.RightAchorType >= AchorType.S_Left_Up && line.RightAchorType <= AchorType.S_Down_Right)
			{
				return true;
			}
			return false;
		}
        /// <summary>
        /// Anchors S_Lock_Left through S_Lock_Down count as inactive lines.
        /// </summary>
        public static bool IsUnActiveLine(BlockLine line)
        {
            if (line.RightAchorType >= AchorType.S_Lock_Left && line.RightAchorType <= AchorType.S_Lock_Down)
            {
                return true;
            }
            return false;
        }

        public override void SetState(BlockState state)
        {
	        if (state == BlockState.Finished)
	        {
		        SetPlayEndMaskActive(true);
	        }else
	        {
		        SetPlayEndMaskActive(false);
	        }
	        base.SetState(state);
        }

        private void SetPlayEndMaskActive(bool active)
        {
	        // Transform.Find with a plain name searches only ActiveRoot's direct children; when no
	        // FrontMask is found, nothing is toggled.
	        Transform FrontMaskTrans = ActiveRoot.transform.Find("FrontMask");
	        if (FrontMaskTrans != null)
	        {
		        FrontMaskTrans.gameObject.SetActive(active);
	        }
        }
    }
}
