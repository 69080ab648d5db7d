/*
 * Holds ten name strings. The first four match UNN_QTEPress_old, and the rest exist only here,
 * including m_ChapterEndButton, which UNN_GameUIView also declares.
 */
namespace brivetor
{
	public static class UNN_QTEPress
	{
		public const string m_ScriptText = "m_ScriptText";
		public const string m_Text = "m_Text";
		public const string m_image = "m_image";
		public const string m_circleAnim = "m_circleAnim";
		public const string m_handAnim = "m_handAnim";
		public const string m_knockAnim = "m_knockAnim";
		public const string m_bulletAnim = "m_bulletAnim";
		public const string m_kbutton = "m_kbutton";
		public const string m_jianglishipinAnim = "m_jianglishipinAnim";
		public const string m_ChapterEndButton = "m_ChapterEndButton";
	}
}
