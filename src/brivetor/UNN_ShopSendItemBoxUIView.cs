/*
 * Holds eight name strings for the shop send item box. It shares m_ButtonOk, m_ok, m_content and
 * m_title with UNN_MessageBoxUIView.
 */
namespace brivetor
{
	public static class UNN_ShopSendItemBoxUIView
	{
		public const string m_BtnClose = "m_BtnClose";
		public const string m_ButtonOk = "m_ButtonOk";
		public const string m_ok = "m_ok";
		public const string m_content = "m_content";
		public const string m_title = "m_title";
		public const string m_imgegg = "m_imgegg";
		public const string m_textCount = "m_textCount";
		public const string m_imgflover = "m_imgflover";
	}
}
