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
		/// Only tracks changes to smallBlockState; nothing else reacts to it here.
		/// </summary>
		private void Update()
		{
			if (lastState != smallBlockState)
			{
				lastState = smallBlockState;
			}
		}

		/// <summary>
		/// Relies on the declaration order of AchorType: anchors SmallAchor1 through SmallAchor8
		/// count as active lines.
		/// </summary>
		public static bool IsActiveLine(BlockLine line)
		{
			if (line.RightAchorType >= AchorType.SmallAchor1 && line.RightAchorType <= AchorType.SmallAchor8)
			{
				return true;
			}
			return false;
		}
        /// <summary>
        /// Anchors SmallUnActiveAchor1 through SmallUnActiveAchor4 count as inactive lines.
        /// </summary>
        public static bool IsUnActiveLine(BlockLine line)
        {
            if (line.RightAchorType >= AchorType.SmallUnActiveAchor1 && line.RightAchorType <= AchorType.SmallUnActiveAchor4)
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

        /// <summary>
        /// The mask is looked up by the child name FrontMask under ActiveRoot; without it nothing
        /// happens.
        /// </summary>
        private void SetPlayEndMaskActive(bool active)
        {
	        Transform FrontMaskTrans = ActiveRoot.transform.Find("FrontMask");
	        if (FrontMaskTrans != null)
	        {
		        FrontMaskTrans.gameObject.SetActive(active);
	        }
        }
    }
}
