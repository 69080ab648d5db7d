/*
 * Holds the name strings for the message tips view, each equal to its field name. After m_LeftText
 * come two parallel icon sets: the second repeats the first with a 2 at the end, and each set is
 * followed by its own right text name.
 */
namespace brivetor
{
	public static class UNN_MessageTipsUIView
	{
		public const string m_Tips = "m_Tips";
		public const string m_Content = "m_Content";
		public const string m_LeftText = "m_LeftText";
		public const string m_icon = "m_icon";
		public const string m_iconImage = "m_iconImage";
		public const string m_iconEggImage = "m_iconEggImage";
		public const string m_iconFloverImage = "m_iconFloverImage";
		public const string m_RightText = "m_RightText";
		/// <summary>
		/// The second set repeats m_icon, m_iconImage, m_iconEggImage and m_iconFloverImage with a
		/// 2 suffix, and m_Right2Text follows it.
		/// </summary>
		public const string m_icon2 = "m_icon2";
		public const string m_iconImage2 = "m_iconImage2";
		public const string m_iconEggImage2 = "m_iconEggImage2";
		public const string m_iconFloverImage2 = "m_iconFloverImage2";
		public const string m_Right2Text = "m_Right2Text";
	}
}
