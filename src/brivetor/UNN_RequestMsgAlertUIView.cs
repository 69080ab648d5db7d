/*
 * Holds five name strings for the request alert, each equal to its field name.
 */
namespace brivetor
{
	public static class UNN_RequestMsgAlertUIView
	{
		public const string m_Bg = "m_Bg";
		public const string m_content = "m_content";
		public const string m_image = "m_image";
		public const string m_TextPanel = "m_TextPanel";
		public const string m_TipText = "m_TipText";
	}
}
