/*
 * Holds the name strings for the note view, each equal to its field name. A shop button group
 * comes first, then a toggle group with red point names, then a content area with three lists.
 */
namespace brivetor
{
	public static class UNN_NoteUIView
	{
		public const string m_right = "m_right";
		/// <summary>
		/// Each shop button is followed by the number text for the same item: egg, then flower.
		/// </summary>
		public const string m_btnEggShop = "m_btnEggShop";
		public const string m_texteggNum = "m_texteggNum";
		public const string m_btnFlowerShop = "m_btnFlowerShop";
		public const string m_textflowerNum = "m_textflowerNum";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_toggleGroup = "m_toggleGroup";
		/// <summary>
		/// Red point values do not share words with the button right before them.
		/// m_imgHiddenVideotRedPoint comes after m_btnAchievement, and m_imgAchievementRedPoint
		/// comes after m_btnXiangce, so pair them by value, not by position.
		/// </summary>
		public const string m_btnCharacter = "m_btnCharacter";
		public const string m_imgCharacterRedPoint = "m_imgCharacterRedPoint";
		public const string m_btnAchievement = "m_btnAchievement";
		public const string m_imgHiddenVideotRedPoint = "m_imgHiddenVideotRedPoint";
		public const string m_btnXiangce = "m_btnXiangce";
		public const string m_imgAchievementRedPoint = "m_imgAchievementRedPoint";
		public const string m_contentRoot = "m_contentRoot";
		public const string m_content = "m_content";
		/// <summary>
		/// m_CharacterList comes before the m_characterElement, m_unlock and m_valueText names.
		/// m_AchievementList and m_yingjiList follow.
		/// </summary>
		public const string m_CharacterList = "m_CharacterList";
		public const string m_characterElement = "m_characterElement";
		public const string m_unlock = "m_unlock";
		public const string m_valueText = "m_valueText";
		public const string m_AchievementList = "m_AchievementList";
		public const string m_yingjiList = "m_yingjiList";
		public const string m_yingji = "m_yingji";
	}
}
