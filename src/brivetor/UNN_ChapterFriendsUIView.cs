/*
 * Holds the name strings for the chapter friends view, each equal to its field name. The entries
 * form two parallel groups: m_TabFriends with m_EmptyChapter and m_ListChapter, and m_TabOnelife
 * with m_EmptyOnePass and m_ListOnePass.
 */
namespace brivetor
{
	public static class UNN_ChapterFriendsUIView
	{
		public const string m_ChapterFriends = "m_ChapterFriends";
		public const string m_TabFriends = "m_TabFriends";
		public const string m_EmptyChapter = "m_EmptyChapter";
		public const string m_TabFriendscontent = "m_TabFriendscontent";
		public const string m_ListChapter = "m_ListChapter";
		public const string m_TabOnelife = "m_TabOnelife";
		public const string m_EmptyOnePass = "m_EmptyOnePass";
		public const string m_TabOnelifecontent = "m_TabOnelifecontent";
		public const string m_ListOnePass = "m_ListOnePass";
		/// <summary>
		/// m_Tabs and the two pairs below it, m_friends/m_onelife and m_btnonelife/m_btnfriends,
		/// stand apart from the two groups above.
		/// </summary>
		public const string m_Tabs = "m_Tabs";
		public const string m_friends = "m_friends";
		public const string m_onelife = "m_onelife";
		public const string m_btnonelife = "m_btnonelife";
		public const string m_btnfriends = "m_btnfriends";
	}
}
