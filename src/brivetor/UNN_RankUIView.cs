/*
 * Holds five name strings for the rank view, each equal to its field name.
 */
namespace brivetor
{
	public static class UNN_RankUIView
	{
		public const string m_PanelFriendsList = "m_PanelFriendsList";
		public const string m_User = "m_User";
		public const string m_UserHead = "m_UserHead";
		public const string m_content = "m_content";
		public const string m_List = "m_List";
	}
}
