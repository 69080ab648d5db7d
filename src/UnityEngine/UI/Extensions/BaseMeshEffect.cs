/*
 * Gradient direction and mode choices. Vertical and Global are each 0, so they are the defaults.
 */
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
    public enum GradientDir
    {
        Vertical,
        Horizontal,
        DiagonalLeftToRight,
        DiagonalRightToLeft
    }
    public enum GradientMode
    {
        Global,
        Local
    }
}
