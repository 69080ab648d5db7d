/*
 * Holds five name strings for the full video player. Four of them, m_BtnClose, m_textTitle,
 * m_Img4G and m_ImgWifi, also appear in UNN_GameUIView.
 */
namespace brivetor
{
	public static class UNN_FullVideoPlayerUIView
	{
		public const string m_MoviePlayer = "m_MoviePlayer";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_textTitle = "m_textTitle";
		public const string m_Img4G = "m_Img4G";
		public const string m_ImgWifi = "m_ImgWifi";
	}
}
