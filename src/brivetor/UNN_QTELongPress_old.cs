/*
 * Shares m_Slider and m_Text with UNN_QTELongPress, and has m_QTE where that class has m_button.
 */
namespace brivetor
{
	public static class UNN_QTELongPress_old
	{
		public const string m_Slider = "m_Slider";
		public const string m_Text = "m_Text";
		public const string m_QTE = "m_QTE";
	}
}
