/*
 * Holds a second set of name strings for the buy message box, each equal to its field name; 14 of
 * its 21 values also appear in UNN_BuyMessageBoxUIView, and the rest exist only here.
 */
namespace brivetor
{
	public static class UNN_BuyMessageBoxUIViewIOS
	{
		public const string m_bg = "m_bg";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_buyContent = "m_buyContent";
		public const string m_BuyLastChapter1 = "m_BuyLastChapter1";
		public const string m_BuyLastChapterText = "m_BuyLastChapterText";
		public const string m_BuyDiscountLastChapter = "m_BuyDiscountLastChapter";
		public const string m_BuyDiscountLastChapterText = "m_BuyDiscountLastChapterText";
		public const string m_RecoverChapter = "m_RecoverChapter";
		/// <summary>
		/// m_buyChpaterDesc and m_BuyChapterDesc in the other class differ in letters and case, so
		/// they are two different strings.
		/// </summary>
		public const string m_buyChpaterDesc = "m_buyChpaterDesc";
		public const string m_giveContent = "m_giveContent";
		public const string m_giveDesc = "m_giveDesc";
		public const string m_buyCdkBtn = "m_buyCdkBtn";
		public const string m_buyCdkBtnText = "m_buyCdkBtnText";
		public const string m_cdkList = "m_cdkList";
		public const string m_exchangeContent = "m_exchangeContent";
		public const string m_exchangeBtn = "m_exchangeBtn";
		public const string m_CdkInput = "m_CdkInput";
		public const string m_exchangeDesc = "m_exchangeDesc";
		public const string m_buyTitle = "m_buyTitle";
		public const string m_giveTitle = "m_giveTitle";
		public const string m_exchangeTitle = "m_exchangeTitle";
	}
}
