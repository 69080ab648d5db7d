// Stands in for part of the Unity engine: its enums and constant holders.
namespace UnityEngine
{
    /// <summary>
    /// Only a few of Unity's key codes are defined here, at the same numbers; any other KeyCode
    /// name is missing in this stub.
    /// </summary>
    public enum KeyCode { None = 0, Return = 13, KeypadEnter = 271, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Space = 32, Escape = 27, Menu = 319, JoystickButton0 = 330 }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, ARGB32 = 5 }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }
    public enum FullScreenMovieScalingMode { None, AspectFit, AspectFill, Fill }
    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }
    public enum LogType { Error, Assert, Warning, Log, Exception }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public sealed class SleepTimeout { public const int NeverSleep = -1; }
}
