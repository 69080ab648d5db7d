/*
 * Holds two name strings for the new player video view.
 */
namespace brivetor
{
	public static class UNN_NewPlayerVideoUIView
	{
		public const string m_MovieTexture = "m_MovieTexture";
		public const string m_JumpButton = "m_JumpButton";
	}
}
