// Stands in for the Unity engine: UnityEngine.Debug (console log; errors and exceptions go to EngineHost.Errors).
using System;
namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Always true here, while Unity gives false in release builds.
        /// </summary>
        public static bool isDebugBuild { get { return true; } }
        internal static void Write(LogType type, string msg, string trace = "")
        {
            if (type == LogType.Error || type == LogType.Exception || type == LogType.Assert)
                lock (EngineHost.Errors) EngineHost.Errors.Add(msg);
            var w = type == LogType.Log ? Console.Out : Console.Error;
            w.WriteLine(type == LogType.Log ? msg : "[" + type + "] " + msg);
            try { Application.Raise(msg, trace, type); } catch (Exception e) { Console.Error.WriteLine("[Exception] " + e); }
        }
        public static void Log(object message) { Write(LogType.Log, Str(message)); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, Str(message)); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, Str(message)); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogException(Exception e) { Write(LogType.Exception, e == null ? "null" : e.GetType().Name + ": " + e.Message, e?.StackTrace ?? ""); Console.Error.WriteLine(e?.StackTrace); }
        public static void LogException(Exception e, Object context) { LogException(e); }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest) { }
        /// <summary>
        /// Does nothing here, while Unity pauses the editor.
        /// </summary>
        public static void Break() { }
        static string Str(object m) { return m == null ? "Null" : m.ToString(); }
    }
}
