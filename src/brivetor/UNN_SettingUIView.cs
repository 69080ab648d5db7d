/*
 * Holds the name strings for the settings view, each equal to its field name. Profile names come
 * first, then sliders and toggles, then link buttons, four logout buttons and a GM group.
 * m_btnBack, m_sliderVolume and m_btnLog also occur as values in other classes, but each class
 * keeps its own copy.
 */
namespace brivetor
{
	public static class UNN_SettingUIView
	{
		public const string m_textName = "m_textName";
		public const string m_imageIcon = "m_imageIcon";
		public const string m_btnBack = "m_btnBack";
		/// <summary>
		/// m_sliderLgiht must be used exactly as spelled here.
		/// </summary>
		public const string m_sliderLgiht = "m_sliderLgiht";
		public const string m_sliderVolume = "m_sliderVolume";
		public const string m_toggleMusic = "m_toggleMusic";
		public const string m_toggleSound = "m_toggleSound";
		public const string m_btnAbout = "m_btnAbout";
		/// <summary>
		/// m_btnCS and m_btnCustomerService are two distinct values.
		/// </summary>
		public const string m_btnCS = "m_btnCS";
		public const string m_textVersion = "m_textVersion";
		public const string m_btnCustomerService = "m_btnCustomerService";
		public const string m_btnStrategy = "m_btnStrategy";
		public const string m_btnService = "m_btnService";
		public const string m_btnLicence = "m_btnLicence";
		/// <summary>
		/// The four logout names share the prefix m_btnLogout and differ only in the suffix, so
		/// each suffix picks a separate entry.
		/// </summary>
		public const string m_btnLogoutGuest = "m_btnLogoutGuest";
		public const string m_btnLogoutWechat = "m_btnLogoutWechat";
		public const string m_btnLogoutQQ = "m_btnLogoutQQ";
		public const string m_btnLogoutWeibo = "m_btnLogoutWeibo";
		/// <summary>
		/// m_GMPanel, m_btnGM and m_btnLog end the list. m_btnGM differs in case from m_btnGm in
		/// UNN_MainUIView, so the two strings are not equal.
		/// </summary>
		public const string m_GMPanel = "m_GMPanel";
		public const string m_btnGM = "m_btnGM";
		public const string m_btnLog = "m_btnLog";
	}
}
