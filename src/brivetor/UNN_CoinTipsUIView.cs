/*
 * Holds one name string, m_coinTips, equal to its field name.
 */
namespace brivetor
{
	public static class UNN_CoinTipsUIView
	{
		public const string m_coinTips = "m_coinTips";
	}
}
