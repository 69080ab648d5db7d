/*
 * Holds the same ten names and values as UNN_ChapterExpireTimeUIView, under a differently spelled
 * class name. The two types are separate, so each must be edited on its own.
 */
namespace brivetor
{
	public static class UNN_ChpaterExpireTimeUIView
	{
		public const string m_ButtonClose = "m_ButtonClose";
		public const string m_ButtonCancel = "m_ButtonCancel";
		public const string m_cancel = "m_cancel";
		public const string m_ButtonOk = "m_ButtonOk";
		public const string m_ok = "m_ok";
		public const string m_PrivacyContent = "m_PrivacyContent";
		public const string m_btnStrategy = "m_btnStrategy";
		public const string m_btnService = "m_btnService";
		public const string m_content = "m_content";
		public const string m_title = "m_title";
	}
}
