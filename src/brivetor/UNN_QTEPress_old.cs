/*
 * Holds four name strings, all of which also appear in UNN_QTEPress.
 */
namespace brivetor
{
	public static class UNN_QTEPress_old
	{
		public const string m_ScriptText = "m_ScriptText";
		public const string m_Text = "m_Text";
		public const string m_image = "m_image";
		public const string m_circleAnim = "m_circleAnim";
	}
}
