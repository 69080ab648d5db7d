/*
 * Holds the WebGL external-library choice. None is 0, so it is the default.
 */
namespace RenderHeads.Media.AVProVideo
{
	public static class WebGL
	{
		public enum ExternalLibrary
		{
			None = 0,
			DashJs = 1,
			HlsJs = 2,
			Custom = 3,
		}
	}
}
