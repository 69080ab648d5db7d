/*
 * Holds the name strings for the buy message box as public constants, each value spelled exactly
 * like its field name, so callers write UNN_BuyMessageBoxUIView.m_BtnClose instead of a bare
 * literal. Field names in one class must differ, so all 27 values here are distinct. A const is
 * copied into the code that reads it at compile time, so a changed value reaches another assembly
 * only after that assembly is rebuilt.
 */
namespace brivetor
{
	public static class UNN_BuyMessageBoxUIView
	{
		public const string m_bg = "m_bg";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_buyContent = "m_buyContent";
		public const string m_BuyContentBg = "m_BuyContentBg";
		public const string m_BuyChapterDesc = "m_BuyChapterDesc";
		public const string m_BuyItemTotal = "m_BuyItemTotal";
		public const string m_BuyChapterSetTotal = "m_BuyChapterSetTotal";
		public const string m_BuyChapterSetTotalContentText = "m_BuyChapterSetTotalContentText";
		public const string m_BuyChapterSetTotalImg = "m_BuyChapterSetTotalImg";
		public const string m_BuyItemFirst = "m_BuyItemFirst";
		public const string m_BuyItemSecond = "m_BuyItemSecond";
		public const string m_giveContent = "m_giveContent";
		public const string m_giveDesc = "m_giveDesc";
		/// <summary>
		/// The value ends in 1, unlike m_buyCdkBtn in UNN_BuyMessageBoxUIViewIOS, so this entry
		/// cannot be swapped between the two classes.
		/// </summary>
		public const string m_buyCdkBtn1 = "m_buyCdkBtn1";
		public const string m_buyCdkBtnText = "m_buyCdkBtnText";
		public const string m_buyCdkDiscountBtn = "m_buyCdkDiscountBtn";
		public const string m_buyCdkDiscountBtnText = "m_buyCdkDiscountBtnText";
		public const string m_discountText = "m_discountText";
		public const string m_cdkList = "m_cdkList";
		public const string m_exchangeContent = "m_exchangeContent";
		public const string m_exchangeBtn = "m_exchangeBtn";
		public const string m_CdkInput = "m_CdkInput";
		public const string m_exchangeDesc = "m_exchangeDesc";
		public const string m_buyTitle = "m_buyTitle";
		public const string m_giveTitle = "m_giveTitle";
		public const string m_exchangeTitle = "m_exchangeTitle";
		public const string m_tvCdk = "m_tvCdk";
	}
}
