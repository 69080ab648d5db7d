/*
 * Holds eleven name strings that include all six of UNN_QTESlide_old, plus the arrow names and
 * m_btnOld.
 */
namespace brivetor
{
	public static class UNN_QTESlide
	{
		public const string m_CompletionText = "m_CompletionText";
		public const string m_Text = "m_Text";
		public const string m_Arrow = "m_Arrow";
		/// <summary>
		/// m_arrows comes before three arrow names, horizontal, vertical and reverse horizontal,
		/// each a separate constant.
		/// </summary>
		public const string m_arrows = "m_arrows";
		public const string m_arrowHorizontal = "m_arrowHorizontal";
		public const string m_arrowVertical = "m_arrowVertical";
		public const string m_arrowReverseHorizontal = "m_arrowReverseHorizontal";
		public const string m_Img = "m_Img";
		public const string m_btnOld = "m_btnOld";
		public const string m_BtnChangan = "m_BtnChangan";
		public const string m_QTE = "m_QTE";
	}
}
