/*
 * Holds five name strings for the hidden story view, each equal to its field name.
 */
namespace brivetor
{
	public static class UNN_HiddenStoryUIView
	{
		public const string m_BtnClose = "m_BtnClose";
		public const string m_btnLeft = "m_btnLeft";
		public const string m_btnRight = "m_btnRight";
		public const string m_ScrollView = "m_ScrollView";
		public const string m_progress = "m_progress";
	}
}
