/*
 * Holds five name strings for a send item entry, with separate egg and flower image names.
 */
namespace brivetor
{
	public static class UNN_SendItemUIView
	{
		public const string m_content = "m_content";
		public const string m_btn = "m_btn";
		public const string m_text = "m_text";
		public const string m_eggimg = "m_eggimg";
		public const string m_floverimg = "m_floverimg";
	}
}
