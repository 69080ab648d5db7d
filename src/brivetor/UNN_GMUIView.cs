/*
 * Holds the name strings for the GM view, each equal to its field name. m_BtnOk, m_BtnClose and
 * m_ResetBtn sit beside a run of option names that begins at m_WifiSetting.
 */
namespace brivetor
{
	public static class UNN_GMUIView
	{
		public const string m_uid = "m_uid";
		public const string m_BtnOk = "m_BtnOk";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_Desc = "m_Desc";
		public const string m_Input = "m_Input";
		public const string m_GmList = "m_GmList";
		public const string m_ResetBtn = "m_ResetBtn";
		public const string m_WifiSetting = "m_WifiSetting";
		public const string m_ShowLog = "m_ShowLog";
		public const string m_TimeOut = "m_TimeOut";
		public const string m_AutoSelect = "m_AutoSelect";
		/// <summary>
		/// m_PayTest is only a string here. It has no link in this class to the separate
		/// UNN_PayTestUIView type.
		/// </summary>
		public const string m_PayTest = "m_PayTest";
		public const string m_BuglyTest = "m_BuglyTest";
	}
}
