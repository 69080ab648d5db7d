/*
 * Holds seven name strings, m_Tips1 through m_Tips7. Each is its own constant, and nothing here
 * joins them into a list.
 */
namespace brivetor
{
	public static class UNN_NewGuideTextTipsUIView
	{
		public const string m_Tips1 = "m_Tips1";
		public const string m_Tips2 = "m_Tips2";
		public const string m_Tips3 = "m_Tips3";
		public const string m_Tips4 = "m_Tips4";
		public const string m_Tips5 = "m_Tips5";
		public const string m_Tips6 = "m_Tips6";
		public const string m_Tips7 = "m_Tips7";
	}
}
