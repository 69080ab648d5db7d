/*
 * Holds the name strings for the in-game view, 74 constants, each equal to its field name. The
 * list starts with six position names, then runs through playback controls, setting windows, tip
 * panels and the top bar. Several values here also occur in other classes, such as m_centerTips in
 * UNN_CenterTipsUIView, m_Img4G and m_ImgWifi in UNN_FullVideoPlayerUIView, and m_sliderVolume in
 * UNN_SettingUIView. They are the same strings, but each class keeps its own copy, so a value
 * changed here is not changed there.
 */
namespace brivetor
{
	public static class UNN_GameUIView
	{
		/// <summary>
		/// The six m_Pos names differ only in suffix. Four name corners, and m_PosTopMove and
		/// m_PosBottomMove name the two moving edges.
		/// </summary>
		public const string m_PosLeftTop = "m_PosLeftTop";
		public const string m_PosLeftBottom = "m_PosLeftBottom";
		public const string m_PosRightBottom = "m_PosRightBottom";
		public const string m_PosRightTop = "m_PosRightTop";
		public const string m_PosTopMove = "m_PosTopMove";
		public const string m_PosBottomMove = "m_PosBottomMove";
		public const string m_PanelCtrl = "m_PanelCtrl";
		public const string m_enterbar = "m_enterbar";
		public const string m_btnClarity = "m_btnClarity";
		public const string m_btnSpeed = "m_btnSpeed";
		public const string m_btnSetting = "m_btnSetting";
		public const string m_StoryLine = "m_StoryLine";
		public const string m_StoryLineEffect = "m_StoryLineEffect";
		public const string m_noteBtn = "m_noteBtn";
		public const string m_NoteEffect = "m_NoteEffect";
		/// <summary>
		/// m_miniSlider, m_progressbar and m_sliderProgress are three separate values.
		/// m_sliderProgress is also declared in UNN_MainUIView.
		/// </summary>
		public const string m_miniSlider = "m_miniSlider";
		public const string m_progressbar = "m_progressbar";
		public const string m_bottomMsgTips = "m_bottomMsgTips";
		public const string m_sliderProgress = "m_sliderProgress";
		public const string m_textCurTime = "m_textCurTime";
		public const string m_textEndTime = "m_textEndTime";
		public const string m_sliderHandleProgress = "m_sliderHandleProgress";
		public const string m_CacheContainer = "m_CacheContainer";
		public const string m_btnPlayState = "m_btnPlayState";
		public const string m_btnPlayStateAnim = "m_btnPlayStateAnim";
		public const string m_btnSkip = "m_btnSkip";
		/// <summary>
		/// Each settings window has one inner name: m_winSpeedSetting goes with m_beisu, and
		/// m_winClaritySetting goes with m_ClaritySettingWiFi and m_qingxidu.
		/// </summary>
		public const string m_winSpeedSetting = "m_winSpeedSetting";
		public const string m_beisu = "m_beisu";
		public const string m_winClaritySetting = "m_winClaritySetting";
		public const string m_ClaritySettingWiFi = "m_ClaritySettingWiFi";
		public const string m_qingxidu = "m_qingxidu";
		public const string m_FingerSlide = "m_FingerSlide";
		/// <summary>
		/// m_btnSoundmuteOFF and m_ImagesoundmuteON differ in prefix and suffix, so neither value
		/// can be built from the other by swapping one word.
		/// </summary>
		public const string m_muteRoot = "m_muteRoot";
		public const string m_btnSoundmuteOFF = "m_btnSoundmuteOFF";
		public const string m_ImagesoundmuteON = "m_ImagesoundmuteON";
		public const string m_soundMuteTips = "m_soundMuteTips";
		public const string m_videoBriefTime = "m_videoBriefTime";
		public const string m_Brightness = "m_Brightness";
		public const string m_sliderBrightness = "m_sliderBrightness";
		/// <summary>
		/// Each of m_Brightness, m_winBigPlay and m_Volume is followed by its own control name, and
		/// the two slider values are distinct.
		/// </summary>
		public const string m_winBigPlay = "m_winBigPlay";
		public const string m_btnBigPlay = "m_btnBigPlay";
		public const string m_Volume = "m_Volume";
		public const string m_sliderVolume = "m_sliderVolume";
		public const string m_topMsgTips = "m_topMsgTips";
		public const string m_textDebug1 = "m_textDebug1";
		public const string m_Revive = "m_Revive";
		public const string m_ReviveText = "m_ReviveText";
		/// <summary>
		/// The values from here to m_UseWifiTips are spelled in mixed styles, so copy them exactly
		/// as written.
		/// </summary>
		public const string m_shujuliuliangbofang = "m_shujuliuliangbofang";
		public const string m_btnUseSettingWifi = "m_btnUseSettingWifi";
		public const string m_WIFIbofang = "m_WIFIbofang";
		public const string m_UseWifiTips = "m_UseWifiTips";
		/// <summary>
		/// Each tip panel from here on comes with its own text name. m_clarityTips has
		/// m_textClarityTips, but m_clarityTips1 has no text entry.
		/// </summary>
		public const string m_NetWorkErrorRetryTips = "m_NetWorkErrorRetryTips";
		public const string m_textNetWorkRetryTips = "m_textNetWorkRetryTips";
		public const string m_btnNetWorkErrorRetry = "m_btnNetWorkErrorRetry";
		public const string m_clarityTips = "m_clarityTips";
		public const string m_textClarityTips = "m_textClarityTips";
		public const string m_CommonTips = "m_CommonTips";
		public const string m_textCommonTips = "m_textCommonTips";
		public const string m_clarityTips1 = "m_clarityTips1";
		public const string m_centerTips = "m_centerTips";
		/// <summary>
		/// m_Top begins the top bar group. m_btnBack is also a value in UNN_SettingUIView.
		/// </summary>
		public const string m_Top = "m_Top";
		public const string m_btnBack = "m_btnBack";
		public const string m_textTitle = "m_textTitle";
		public const string m_Img4G = "m_Img4G";
		public const string m_ImgWifi = "m_ImgWifi";
		public const string m_replayBtn = "m_replayBtn";
		public const string m_watchPerson = "m_watchPerson";
		public const string m_StoryLineTips = "m_StoryLineTips";
		/// <summary>
		/// m_change4GTips is followed by two button values that differ only in their 720P and 480P
		/// endings.
		/// </summary>
		public const string m_change4GTips = "m_change4GTips";
		public const string m_btnChange4g720P = "m_btnChange4g720P";
		public const string m_btnChange4g480P = "m_btnChange4g480P";
		/// <summary>
		/// m_ChapterEndButton has the same value as the constant of that name in UNN_QTEPress.
		/// </summary>
		public const string m_ChapterEnd = "m_ChapterEnd";
		public const string m_ChapterEndButton = "m_ChapterEndButton";
		public const string m_ChapterEndText = "m_ChapterEndText";
	}
}
