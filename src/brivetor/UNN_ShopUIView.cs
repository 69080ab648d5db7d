/*
 * Holds the name strings for the shop view, each equal to its field name. m_right, m_texteggNum,
 * m_textflowerNum and m_BtnClose are also values in UNN_NoteUIView.
 */
namespace brivetor
{
	public static class UNN_ShopUIView
	{
		public const string m_right = "m_right";
		public const string m_texteggNum = "m_texteggNum";
		public const string m_textflowerNum = "m_textflowerNum";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_shopRoot = "m_shopRoot";
		/// <summary>
		/// m_eggShopList is followed by the names of one egg entry, and two names starting with
		/// m_freeGoods end the list.
		/// </summary>
		public const string m_eggShopList = "m_eggShopList";
		public const string m_eggElement = "m_eggElement";
		public const string m_eggPrize = "m_eggPrize";
		public const string m_imgGoods = "m_imgGoods";
		public const string m_eggName = "m_eggName";
		public const string m_freeGoods = "m_freeGoods";
		public const string m_freeGoodsLabel = "m_freeGoodsLabel";
	}
}
