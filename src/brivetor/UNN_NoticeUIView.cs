/*
 * Holds the name strings for the notice view, each equal to its field name. An image group comes
 * first, then a text group under m_TextMaskBg, then buttons and the m_DontShowNoticeTodayPanel
 * with m_SButton1 and m_SButton2.
 */
namespace brivetor
{
	public static class UNN_NoticeUIView
	{
		public const string m_ImageMask = "m_ImageMask";
		public const string m_ImageContent = "m_ImageContent";
		public const string m_ImageUrlButton = "m_ImageUrlButton";
		public const string m_TextMaskBg = "m_TextMaskBg";
		public const string m_titleText = "m_titleText";
		public const string m_ScrollRect = "m_ScrollRect";
		public const string m_ContentText = "m_ContentText";
		public const string m_CloseButton = "m_CloseButton";
		public const string m_ShareButton = "m_ShareButton";
		public const string m_DontShowNoticeTodayPanel = "m_DontShowNoticeTodayPanel";
		public const string m_SButton1 = "m_SButton1";
		public const string m_SButton2 = "m_SButton2";
	}
}
