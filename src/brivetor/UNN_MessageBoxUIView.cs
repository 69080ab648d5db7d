/*
 * Holds seven name strings for a message box. All seven also appear among the ten in
 * UNN_ChapterExpireTimeUIView.
 */
namespace brivetor
{
	public static class UNN_MessageBoxUIView
	{
		public const string m_ButtonClose = "m_ButtonClose";
		public const string m_ButtonCancel = "m_ButtonCancel";
		public const string m_cancel = "m_cancel";
		public const string m_ButtonOk = "m_ButtonOk";
		public const string m_ok = "m_ok";
		public const string m_content = "m_content";
		public const string m_title = "m_title";
	}
}
