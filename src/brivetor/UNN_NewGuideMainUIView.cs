/*
 * Holds one name string, m_Jump, equal to its field name.
 */
namespace brivetor
{
	public static class UNN_NewGuideMainUIView
	{
		public const string m_Jump = "m_Jump";
	}
}
