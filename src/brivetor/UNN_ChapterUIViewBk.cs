/*
 * Holds name strings that share m_Grid, m_SaveBtn, m_Tips and m_BGEffect with UNN_ChapterUIView.
 * Only this class has m_ChapterReturnBtn and m_CoinNum.
 */
namespace brivetor
{
	public static class UNN_ChapterUIViewBk
	{
		public const string m_Grid = "m_Grid";
		public const string m_ChapterReturnBtn = "m_ChapterReturnBtn";
		public const string m_CoinNum = "m_CoinNum";
		public const string m_SaveBtn = "m_SaveBtn";
		public const string m_Tips = "m_Tips";
		public const string m_BGEffect = "m_BGEffect";
	}
}
