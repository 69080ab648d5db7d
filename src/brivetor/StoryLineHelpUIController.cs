
/*
 * Configures a popup window for the story line help view purely by overriding base controller
 * settings and adds no logic of its own.
 */
namespace brivetor
{
    public class StoryLineHelpUIController : BasePopupWindowController
	{  
        public StoryLineHelpUIController(){ 
		}

		public override EAssetID GetViewAssetId()
		{
			return EAssetID.StoryLineHelpUIView;
		}
        
        /// <summary>
        /// This override and the two delegate overrides below only call the base, so the base
        /// controller handles showing and delegate registration.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();

        }

		protected override void RegisterDelegates()
		{
			base.RegisterDelegates();
		}

		protected override void UnRegisterDelegates()
		{
			base.UnRegisterDelegates();
		}

		public override bool AddBGWhenOpen()
		{
			return false;
		}

		protected override SoundTags MaskSoundTag
		{
			get { return SoundTags.CloseButton_Press; }
		}

		public override ReciveRemoteCommandLayer ReciveRemoteLayer
		{
			get { return ReciveRemoteCommandLayer.Middle; }
		}

		protected override string CurSelectButtonName
		{
			get
			{
				// The close button is the selected button, identified by this literal name.
				return "m_BtnClose";
			}
		}

		
	}
}
