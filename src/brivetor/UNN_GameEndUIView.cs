/*
 * Holds the name strings for the game end view, each equal to its field name, in three runs that
 * start at m_BEEnd, m_CharpterEnd and m_GEEnd. Many names in one run echo a name in another, such
 * as m_BEEndCoinNum and m_GEEndCoinNum. These are still distinct strings, so code that switches
 * between runs must pick each constant by name.
 */
namespace brivetor
{
	public static class UNN_GameEndUIView
	{
		public const string m_BEEnd = "m_BEEnd";
		public const string m_HuizhangIcon = "m_HuizhangIcon";
		public const string m_JieJuMiaoShu = "m_JieJuMiaoShu";
		public const string m_BtnHelp = "m_BtnHelp";
		public const string m_HelpMoney = "m_HelpMoney";
		public const string m_NewGuideHelpText = "m_NewGuideHelpText";
		public const string m_BtnHelpEffect = "m_BtnHelpEffect";
		public const string m_CharpterProgress = "m_CharpterProgress";
		public const string m_BEGoStoryLine = "m_BEGoStoryLine";
		public const string m_EndName = "m_EndName";
		public const string m_BEEndCoinNum = "m_BEEndCoinNum";
		public const string m_BEGoStoryLineEffect = "m_BEGoStoryLineEffect";
		/// <summary>
		/// Only the BE run has both m_BEGoStoryLine and m_BEGoStoryLine2. The GE run declares only
		/// m_GEGoStoryLine2.
		/// </summary>
		public const string m_BEGoStoryLine2 = "m_BEGoStoryLine2";
		/// <summary>
		/// The run from here to m_NextCharpter has no BE or GE prefix, and m_CharpterGoStoryLine is
		/// its only story line entry.
		/// </summary>
		public const string m_CharpterEnd = "m_CharpterEnd";
		public const string m_CharpterCoinNum = "m_CharpterCoinNum";
		public const string m_First = "m_First";
		public const string m_CharpterTitle = "m_CharpterTitle";
		public const string m_ZhangjieNum = "m_ZhangjieNum";
		public const string m_CharpterGlodCoin = "m_CharpterGlodCoin";
		public const string m_CharpterCoinText = "m_CharpterCoinText";
		public const string m_CharpterGoStoryLine = "m_CharpterGoStoryLine";
		public const string m_NextCharpter = "m_NextCharpter";
		public const string m_GEEnd = "m_GEEnd";
		/// <summary>
		/// m_iconAnimQian/m_GeHuizhangIconQian and m_iconAnimHou/m_GeHuizhangIconHou are two
		/// parallel pairs in the GE run. The BE run has a single m_HuizhangIcon instead.
		/// </summary>
		public const string m_iconAnimQian = "m_iconAnimQian";
		public const string m_GeHuizhangIconQian = "m_GeHuizhangIconQian";
		public const string m_iconAnimHou = "m_iconAnimHou";
		public const string m_GeHuizhangIconHou = "m_GeHuizhangIconHou";
		/// <summary>
		/// The GE run uses both Ge and GE prefixes, for example m_GeEndName beside m_GEEndCoinNum.
		/// Strings differ by case, so each value must be copied exactly as written.
		/// </summary>
		public const string m_GeJieJuMiaoShu = "m_GeJieJuMiaoShu";
		public const string m_GeCharpterProgress = "m_GeCharpterProgress";
		public const string m_GEGoStoryLine2 = "m_GEGoStoryLine2";
		public const string m_GeEndName = "m_GeEndName";
		public const string m_GEEndCoinNum = "m_GEEndCoinNum";
		public const string m_GEGoStoryLineEffect = "m_GEGoStoryLineEffect";
		/// <summary>
		/// m_BtnClose and m_shareBtn come after all three runs and are not part of any of them.
		/// </summary>
		public const string m_BtnClose = "m_BtnClose";
		public const string m_shareBtn = "m_shareBtn";
	}
}
