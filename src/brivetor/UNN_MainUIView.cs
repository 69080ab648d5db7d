/*
 * Holds the name strings for the main view, each equal to its field name. Most buttons in the
 * upper part are followed by a red point name, though some red point names do not repeat their
 * button's words. Pair them by the listed value, never by a pattern guessed from the names.
 */
namespace brivetor
{
	public static class UNN_MainUIView
	{
		public const string m_MainBg = "m_MainBg";
		public const string m_btnCoin = "m_btnCoin";
		public const string m_textCoinNum = "m_textCoinNum";
		/// <summary>
		/// m_btnBrivetorStart and m_btnStartBrivetor below hold different strings, so swapping one
		/// for the other selects a different entry.
		/// </summary>
		public const string m_btnBrivetorStart = "m_btnBrivetorStart";
		/// <summary>
		/// This red point is paired with m_btnBrivetorStart and is listed separately from
		/// m_imgRankRedPoint.
		/// </summary>
		public const string m_imgRankStartRedPoint = "m_imgRankStartRedPoint";
		public const string m_btnBrivetorStory = "m_btnBrivetorStory";
		/// <summary>
		/// m_btnBrivetorStoryRedPoint keeps the button prefix, while the other red point values
		/// start with m_img.
		/// </summary>
		public const string m_btnBrivetorStoryRedPoint = "m_btnBrivetorStoryRedPoint";
		public const string m_btnBrivetorNote = "m_btnBrivetorNote";
		public const string m_imgBrivetorRedPoint = "m_imgBrivetorRedPoint";
		public const string m_btnBrivetorBuyChapter = "m_btnBrivetorBuyChapter";
		/// <summary>
		/// The value keeps the spelling m_imgBuyChpaterRedPoint, which does not match the Chapter
		/// spelled in m_btnBrivetorBuyChapter.
		/// </summary>
		public const string m_imgBuyChpaterRedPoint = "m_imgBuyChpaterRedPoint";
		public const string m_btnBrivetorWorldRank = "m_btnBrivetorWorldRank";
		public const string m_imgRankRedPoint = "m_imgRankRedPoint";
		public const string m_btnBrivetorSetting = "m_btnBrivetorSetting";
		public const string m_textBindAccount = "m_textBindAccount";
		/// <summary>
		/// This entry follows m_textBindAccount, not m_btnBrivetorSetting directly. Order has no
		/// effect, only the value does.
		/// </summary>
		public const string m_imgBrivetorSettingRedPoint = "m_imgBrivetorSettingRedPoint";
		public const string m_btnStartBrivetor = "m_btnStartBrivetor";
		/// <summary>
		/// m_btnJiXuBrivetor sits with m_btnStartBrivetor, and the progress slider and text follow
		/// them.
		/// </summary>
		public const string m_btnJiXuBrivetor = "m_btnJiXuBrivetor";
		public const string m_sliderProgress = "m_sliderProgress";
		public const string m_textProgress = "m_textProgress";
		public const string m_Tips = "m_Tips";
		public const string m_PanelFirendsSimple = "m_PanelFirendsSimple";
		public const string m_NoItem = "m_NoItem";
		public const string m_NoIcon = "m_NoIcon";
		/// <summary>
		/// m_btnRankMask, m_buttonBack and m_RankBtnClose are three distinct values.
		/// </summary>
		public const string m_btnRankMask = "m_btnRankMask";
		public const string m_buttonBack = "m_buttonBack";
		public const string m_RankBtnClose = "m_RankBtnClose";
		/// <summary>
		/// m_CaiDanBegin, m_CaiDan and m_CaiDanBtn are three separate strings that share a prefix.
		/// </summary>
		public const string m_CaiDanBegin = "m_CaiDanBegin";
		public const string m_CaiDan = "m_CaiDan";
		public const string m_CaiDanBtn = "m_CaiDanBtn";
		/// <summary>
		/// m_DebugRoot is followed by m_btnGm and m_btnLog. m_btnLog is also a value in
		/// UNN_LoginUIView and UNN_SettingUIView.
		/// </summary>
		public const string m_DebugRoot = "m_DebugRoot";
		public const string m_btnGm = "m_btnGm";
		public const string m_btnLog = "m_btnLog";
	}
}
