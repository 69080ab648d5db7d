/*
 * Holds four name strings. m_daojishi and m_textCountdown are also declared in UNN_OptionUIView.
 */
namespace brivetor
{
	public static class UNN_OptionTimeOutUIView
	{
		public const string m_daojishi = "m_daojishi";
		public const string m_textCountdown = "m_textCountdown";
		public const string m_optionPos = "m_optionPos";
		public const string m_qtePos = "m_qtePos";
	}
}
