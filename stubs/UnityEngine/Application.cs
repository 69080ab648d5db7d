// Stands in for the Unity engine: Application, Time, Screen, SystemInfo, Input and PlayerPrefs of a desktop player.
using System;
using System.Collections.Generic;
using System.IO;
namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        internal static void Raise(string c, string s, LogType t) { logMessageReceived?.Invoke(c, s, t); }
        /// <summary>
        /// Always true here, while Unity reports false in the editor outside play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// A fixed answer: unlike Unity, the actual network state is never checked.
        /// </summary>
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        // The repo's Assets folder: BRIVETOR_ASSETS, else the first folder up from here holding Assets/Resources.
        public static string dataPath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("BRIVETOR_ASSETS");
                if (!string.IsNullOrEmpty(env)) return env;
                foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                    for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                        if (Directory.Exists(Path.Combine(d.FullName, "Assets", "Resources"))) return Path.Combine(d.FullName, "Assets");
                return Path.Combine(Directory.GetCurrentDirectory(), "Assets");
            }
        }
        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("BRIVETOR_PERSISTENT");
                if (string.IsNullOrEmpty(p))
                {
                    string home = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    p = Path.Combine(string.IsNullOrEmpty(home) ? Path.GetTempPath() : home, "brivetor");
                }
                Directory.CreateDirectory(p);
                return p;
            }
        }
        /// <summary>
        /// Only logs the address, whereas Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }
        public static void Quit()
        {
            Debug.Log("Application.Quit");
            EngineHost.SendToAll("OnApplicationQuit");
            EngineHost.QuitRequested = true;
        }
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Grows by the same fixed frame step as the other clocks, whereas Unity measures real
        /// elapsed time here even when frames stall.
        /// </summary>
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;
        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
            unscaledTime += dt;
            realtimeSinceStartup += dt;
        }
    }

    public struct Resolution { public int width, height; }
    public static class Screen
    {
        /// <summary>
        /// The screen size and dpi are fixed values, unlike Unity, which reports the real display
        /// or window.
        /// </summary>
        public static int width { get { return 1920; } }
        public static int height { get { return 1080; } }
        public static float dpi { get { return 160f; } }
        public static Resolution currentResolution { get { return new Resolution { width = width, height = height }; } }
        public static int sleepTimeout { get; set; }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool fullScreen { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; }
        public static bool autorotateToLandscapeRight { get; set; }
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                string id = Environment.MachineName;
                try { if (File.Exists("/etc/machine-id")) id = File.ReadAllText("/etc/machine-id").Trim(); } catch (IOException) { }
                byte[] h = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(id));
                return Convert.ToHexString(h).ToLowerInvariant();
            }
        }
        public static string deviceModel { get { return "PC"; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20); } }
        public static int graphicsShaderLevel { get { return 50; } }
        public static string graphicsDeviceVersion { get { return "Null Device"; } }
    }

    // No device input: keys go down only when the host presses or holds them.
    public static class Input
    {
        static readonly Dictionary<KeyCode, float> pending = new Dictionary<KeyCode, float>(), held = new Dictionary<KeyCode, float>();
        static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        /// <summary>For the host: the key goes down during the next frame (GetKeyDown) and up in the one after (GetKeyUp).</summary>
        public static void PressKey(KeyCode key) { HoldKey(key, 0f); }
        /// <summary>For the host: the key goes down during the next frame and is held (GetKey) for that many seconds.</summary>
        public static void HoldKey(KeyCode key, float seconds) { pending[key] = seconds; }
        internal static void NextFrame()
        {
            up = new HashSet<KeyCode>();
            foreach (var kv in held) if (Time.time >= kv.Value) up.Add(kv.Key);
            foreach (KeyCode k in up) held.Remove(k);
            down = new HashSet<KeyCode>(pending.Keys);
            foreach (var kv in pending) held[kv.Key] = Time.time + kv.Value;
            pending.Clear();
        }
        public static bool GetKey(KeyCode key) { return held.ContainsKey(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        public static bool anyKeyDown { get { return down.Count > 0; } }
        /// <summary>
        /// No mouse is read: buttons never go down and the position is always zero, unlike Unity,
        /// which polls the device.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return false; }
        public static Vector3 mousePosition { get { return new Vector3(0, 0, 0); } }
        public static bool multiTouchEnabled { get; set; } = true;
    }

    // Kept in PlayerPrefs.json under persistentDataPath, written on every change.
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_prefs;
        static string s_file;
        static Dictionary<string, object> Prefs
        {
            get
            {
                string f = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (s_prefs == null || f != s_file)
                {
                    s_file = f;
                    s_prefs = new Dictionary<string, object>();
                    if (File.Exists(f))
                        foreach (var kv in Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(f)))
                            s_prefs[kv.Key] = kv.Value.Type == Newtonsoft.Json.Linq.JTokenType.Integer ? (object)(int)kv.Value
                                : (string)kv.Value;
                }
                return s_prefs;
            }
        }
        static T Get<T>(string key, T def) { return Prefs.TryGetValue(key, out object v) && v is T t ? t : def; }
        static void Set(string key, object v)
        {
            Prefs[key] = v;
            File.WriteAllText(s_file, Newtonsoft.Json.JsonConvert.SerializeObject(s_prefs));
        }
        public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
    }
}
