/*
 * Holds one name string, m_centerTips, a value that UNN_GameUIView also declares.
 */
namespace brivetor
{
	public static class UNN_CenterTipsUIView
	{
		public const string m_centerTips = "m_centerTips";
	}
}
