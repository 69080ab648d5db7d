// Stands in for part of the Unity engine: cameras, canvases, animators, audio, renderers, colliders, IMGUI: data holders, nothing drawn or played.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public int cullingMask = -1;
        public RenderTexture targetTexture;
        public void Render() { }
        /// <summary>
        /// Returns the point unchanged, whereas Unity projects it through the camera into pixel
        /// coordinates.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
    }

    public class Canvas : Behaviour
    {
        public bool overrideSorting;
        public int sortingOrder;
        public float scaleFactor = 1f;
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
    }

    public struct AnimatorClipInfo { public AnimationClip clip; }

    // Nothing is animated: states are accepted and ignored; the current clip is an empty one of length 0.
    public class Animator : Behaviour
    {
        public float speed = 1f;
        public void Play(string stateName) { }
        public void Play(string stateName, int layer, float normalizedTime) { }
        public void Play(int stateNameHash, int layer, float normalizedTime) { }
        public void SetTrigger(string name) { }
        public void SetBool(string name, bool value) { }
        /// <summary>
        /// Uses string.GetHashCode, which .NET randomizes per process, so hashes differ between
        /// runs, unlike Unity's stable hash.
        /// </summary>
        public static int StringToHash(string name) { return name.GetHashCode(); }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) { return new[] { new AnimatorClipInfo { clip = new AnimationClip() } }; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop, mute, playOnAwake = true;
        public float volume = 1f;
        bool playing;
        public bool isPlaying { get { return playing; } }
        /// <summary>
        /// Playing stays true until Stop, since no time passes for the clip, whereas in Unity a
        /// clip that does not loop stops on its own at its end.
        /// </summary>
        public void Play() { playing = clip != null; }
        public void Stop() { playing = false; }
        public void PlayOneShot(AudioClip clip) { }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
        public Material material { get { return sharedMaterial ?? (sharedMaterial = new Material()); } set { sharedMaterial = value; } }
        public int sortingOrder;
    }
    public class SpriteRenderer : Renderer { public Sprite sprite; }
    public class MeshRenderer : Renderer { }

    public class LineRenderer : Renderer
    {
        public float startWidth = 1f, endWidth = 1f;
        Vector3[] positions = new Vector3[0];
        public int positionCount { get { return positions.Length; } set { System.Array.Resize(ref positions, value); } }
        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
    }
    public class MeshFilter : Component
    {
        Mesh m_mesh;
        public Mesh mesh { get { return m_mesh ?? (m_mesh = new Mesh()); } set { m_mesh = value; } }
    }
    public class ParticleSystem : Component { }
    public class Collider : Component { }
    public class BoxCollider : Collider { }

    public static class RectTransformUtility
    {
        // Screen space is taken as world space (an overlay canvas, no camera).
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) { return worldPoint; }
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
    }

    public struct TextGenerationSettings { public int fontSize; }

    public class TextGenerator
    {
        public float GetPreferredWidth(string str, TextGenerationSettings settings) { return Width(str, settings.fontSize); }
        // No font metrics: a full-width character is fontSize wide, any other half that.
        internal static float Width(string str, int fontSize)
        {
            float w = 0;
            foreach (char c in str ?? "") w += c > 0xFF ? fontSize : fontSize * 0.5f;
            return w;
        }
    }

    public class GUIStyle { public int fontSize; }
    public class GUISkin { public GUIStyle button = new GUIStyle(), textArea = new GUIStyle(); }

    // Immediate-mode GUI: nothing is drawn and no button is ever pressed.
    public static class GUI
    {
        public static Color color = Color.white, backgroundColor = Color.white;
        public static GUISkin skin = new GUISkin();
        public static bool Button(Rect position, string text) { return false; }
        public static string TextArea(Rect position, string text) { return text; }
        public static void Label(Rect position, string text) { }
    }

    public static class GUIUtility
    {
        // The clipboard, kept in memory.
        public static string systemCopyBuffer = "";
    }

    public sealed class Event
    {
        public static Event current = new Event();
        public bool isKey;
        public KeyCode keyCode;
    }

    public static class GL
    {
        public static void IssuePluginEvent(System.IntPtr callback, int eventID) { }
    }

    public static class Handheld
    {
        // The movie "plays" at once: the call returns as after the end of playback.
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { }
    }
}
