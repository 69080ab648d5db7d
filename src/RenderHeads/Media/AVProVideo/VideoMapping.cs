/*
 * Projection kinds for video frames. Unknown is fixed at 0, so default(VideoMapping) means
 * unknown.
 */
#pragma warning disable 1591

namespace RenderHeads.Media.AVProVideo
{
    public enum VideoMapping : int
    {
        Unknown = 0,
        Normal = 1,
        EquiRectangular360 = 2,
        EquiRectangular180 = 3,
        CubeMap3x2 = 4,
    }
}

#pragma warning restore 1591
