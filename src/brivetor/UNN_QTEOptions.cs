/*
 * Holds six name strings. m_handAnim is also in UNN_QTEPress, and m_titleText and m_imagetitledi
 * are also in UNN_OptionUIView.
 */
namespace brivetor
{
	public static class UNN_QTEOptions
	{
		public const string m_TemplateBtn = "m_TemplateBtn";
		public const string m_handAnim = "m_handAnim";
		public const string m_TemplateText = "m_TemplateText";
		public const string m_Popup = "m_Popup";
		public const string m_titleText = "m_titleText";
		public const string m_imagetitledi = "m_imagetitledi";
	}
}
