/*
 * Holds three name strings, each equal to its field name.
 */
namespace brivetor
{
	public static class UNN_QTELongPress
	{
		public const string m_Slider = "m_Slider";
		public const string m_Text = "m_Text";
		public const string m_button = "m_button";
	}
}
