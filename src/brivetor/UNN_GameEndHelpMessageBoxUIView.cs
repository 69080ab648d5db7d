/*
 * Holds five name strings for the game end help box, each equal to its field name.
 */
namespace brivetor
{
	public static class UNN_GameEndHelpMessageBoxUIView
	{
		public const string m_HelpMoneyNum = "m_HelpMoneyNum";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_btnHelpOK = "m_btnHelpOK";
		public const string m_btnHelpCoin = "m_btnHelpCoin";
		public const string m_btnFree = "m_btnFree";
	}
}
