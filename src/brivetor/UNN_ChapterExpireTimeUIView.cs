/*
 * Holds ten name strings for the chapter expire time view, each equal to its field name.
 * UNN_ChpaterExpireTimeUIView declares the same ten names and values as a separate type, so an
 * edit here does not reach it.
 */
namespace brivetor
{
	public static class UNN_ChapterExpireTimeUIView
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
