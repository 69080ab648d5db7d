/*
 * Holds seven name strings for the option view. It shares m_titleText and m_imagetitledi with
 * UNN_QTEOptions.
 */
namespace brivetor
{
	public static class UNN_OptionUIView
	{
		public const string m_btnBackground = "m_btnBackground";
		public const string m_titleText = "m_titleText";
		public const string m_imagetitledi = "m_imagetitledi";
		public const string m_Options = "m_Options";
		public const string m_node = "m_node";
		public const string m_daojishi = "m_daojishi";
		public const string m_textCountdown = "m_textCountdown";
	}
}
