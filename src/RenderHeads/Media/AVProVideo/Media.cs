/*
 * Shared playback value types: stereo packing layouts, eye selection, screen orientation, and a
 * time range made of a float start time and a float duration.
 */
#pragma warning disable 1591

namespace RenderHeads.Media.AVProVideo
{
	public enum StereoPacking
	{
		None,
		TopBottom,
		LeftRight,
        CustomUV,
	}
    public enum StereoEye
    {
        Both,
        Left,
        Right,
    }
    public enum Orientation
    {
        Landscape,
        LandscapeFlipped,
        Portrait,
        PortraitFlipped,
    }

	public struct TimeRange
	{
		public float startTime;
		public float duration;
	}
}
#pragma warning restore 1591
