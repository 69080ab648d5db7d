/*
 * Holds six name strings, all of which are also in UNN_QTESlide.
 */
namespace brivetor
{
	public static class UNN_QTESlide_old
	{
		public const string m_CompletionText = "m_CompletionText";
		public const string m_Text = "m_Text";
		public const string m_Arrow = "m_Arrow";
		public const string m_Img = "m_Img";
		public const string m_BtnChangan = "m_BtnChangan";
		public const string m_QTE = "m_QTE";
	}
}
