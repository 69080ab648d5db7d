/*
 * Holds four name strings for the pay test view, each equal to its field name.
 */
namespace brivetor
{
	public static class UNN_PayTestUIView
	{
		public const string m_InputDiamond = "m_InputDiamond";
		public const string m_BuyDiamond = "m_BuyDiamond";
		public const string m_BuyResult = "m_BuyResult";
		public const string m_IosFloverTest = "m_IosFloverTest";
	}
}
