/*
 * Holds the name strings for the login view, each equal to its field name. They cover a loading
 * panel, a mobile login area, a PC input panel and a server picker. All 33 values are distinct
 * because no two field names in the class are the same.
 */
namespace brivetor
{
	public static class UNN_LoginUIView
	{
		public const string m_loginBg = "m_loginBg";
		public const string m_VersionText = "m_VersionText";
		/// <summary>
		/// m_LoadingPanel is followed by its slider, percent text and bottom tips.
		/// </summary>
		public const string m_LoadingPanel = "m_LoadingPanel";
		public const string m_Slider = "m_Slider";
		public const string m_ProgressPercent = "m_ProgressPercent";
		public const string m_BottomTips = "m_BottomTips";
		/// <summary>
		/// From m_Mobile down to m_gougou are the entries before the buttons. m_ServerBtn and
		/// m_PrivacyBtn follow as separate names.
		/// </summary>
		public const string m_Mobile = "m_Mobile";
		public const string m_UserAgreement = "m_UserAgreement";
		public const string m_gouBtn = "m_gouBtn";
		public const string m_gougou = "m_gougou";
		public const string m_ServerBtn = "m_ServerBtn";
		public const string m_PrivacyBtn = "m_PrivacyBtn";
		/// <summary>
		/// m_MobileLayout has four button names, one per login choice, each its own constant.
		/// </summary>
		public const string m_MobileLayout = "m_MobileLayout";
		public const string m_ButtonYouke = "m_ButtonYouke";
		public const string m_ButtonWeibo = "m_ButtonWeibo";
		public const string m_ButtonWeixin = "m_ButtonWeixin";
		public const string m_ButtonQq = "m_ButtonQq";
		public const string m_InputPanel = "m_InputPanel";
		public const string m_btnLog = "m_btnLog";
		public const string m_JuHuaImage = "m_JuHuaImage";
		public const string m_TipsText = "m_TipsText";
		/// <summary>
		/// m_PanelPC is followed by the two input field names and m_pcButton.
		/// </summary>
		public const string m_PanelPC = "m_PanelPC";
		public const string m_AccountInputField = "m_AccountInputField";
		public const string m_PassWordInputField = "m_PassWordInputField";
		public const string m_pcButton = "m_pcButton";
		public const string m_TextDebug = "m_TextDebug";
		public const string m_AgreementTips = "m_AgreementTips";
		/// <summary>
		/// The m_SelectServer group runs through m_SelectServerList. m_CurServer and m_StartBtn
		/// follow it.
		/// </summary>
		public const string m_SelectServer = "m_SelectServer";
		public const string m_SelectServerView = "m_SelectServerView";
		public const string m_SelectServerMaskBtn = "m_SelectServerMaskBtn";
		public const string m_SelectServerList = "m_SelectServerList";
		public const string m_CurServer = "m_CurServer";
		public const string m_StartBtn = "m_StartBtn";
	}
}
