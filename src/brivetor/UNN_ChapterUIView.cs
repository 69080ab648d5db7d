/*
 * Holds five name strings for the chapter view, each equal to its field name.
 */
namespace brivetor
{
	public static class UNN_ChapterUIView
	{
		public const string m_Grid = "m_Grid";
		public const string m_SaveBtn = "m_SaveBtn";
		public const string m_Tips = "m_Tips";
		public const string m_BGEffect = "m_BGEffect";
		public const string m_buyChapterBtn = "m_buyChapterBtn";
	}
}
