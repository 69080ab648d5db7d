namespace brivetor
{
	/// <summary>
	/// Element names for the in-game tip popup, which shows an icon, a title and a description.
	/// </summary>
	public static class UNN_GameTipsUIView
	{
		public const string m_Content = "m_Content";
		public const string m_achievementIcon = "m_achievementIcon";
		public const string m_prizeIcon = "m_prizeIcon";
		public const string m_desc = "m_desc";
		public const string m_title = "m_title";
	}
}
