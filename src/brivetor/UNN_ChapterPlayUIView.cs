/*
 * Holds the name strings for the chapter play view, each equal to its field name, with separate
 * sets under m_DoneObj, m_UndoneObj and m_WattingObj.
 */
namespace brivetor
{
	public static class UNN_ChapterPlayUIView
	{
		public const string m_BG = "m_BG";
		public const string m_MoviePlayer = "m_MoviePlayer";
		public const string m_stop = "m_stop";
		public const string m_play = "m_play";
		public const string m_ChapterName = "m_ChapterName";
		public const string m_DoneObj = "m_DoneObj";
		public const string m_PlayChapterBtn = "m_PlayChapterBtn";
		public const string m_UndoneObj = "m_UndoneObj";
		public const string m_UnlockTime = "m_UnlockTime";
		public const string m_WaitText = "m_WaitText";
		/// <summary>
		/// m_UnlockPic1 to m_UnlockPic3 are three separate constants. No list here collects them,
		/// so a fourth picture needs a new field of its own.
		/// </summary>
		public const string m_UnlockPic1 = "m_UnlockPic1";
		public const string m_UnlockPic2 = "m_UnlockPic2";
		public const string m_UnlockPic3 = "m_UnlockPic3";
		public const string m_WattingObj = "m_WattingObj";
		public const string m_LockIcon = "m_LockIcon";
		/// <summary>
		/// m_Tips and m_TipsText are distinct values.
		/// </summary>
		public const string m_Tips = "m_Tips";
		public const string m_TipsText = "m_TipsText";
	}
}
