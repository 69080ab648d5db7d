/*
 * Wraps UnityEngine.Debug in a static class that forwards each call to Unity's logger and also
 * saves a copy of the log, warning and error text, tagged with a category and timestamp, to one
 * shared LogSave object. Each Log* method that saves text does so through LogWrite, which builds
 * the saved line and, for the Error_log category only, calls LogWriteFile so LogSave runs
 * WriteAllLog. Most methods carry Conditional attributes, so calls to them are compiled away
 * unless UNITY_EDITOR, NORMAL_LOG or, for some, ERROR_LOG is defined. DebugInit, LogWrite and
 * LogWriteFile have no such attribute and run in every build.
 */
using UnityEngine;

public static class Debug
{
    /// <summary>
    /// The single LogSave shared by every method here. DebugInit is the only place its InitLog is
    /// called, and LogWrite passes it every saved line.
    /// </summary>
    static LogSave s_logers = new LogSave();
    public static bool isDebugBuild
    {
        get
        {
            return UnityEngine.Debug.isDebugBuild;
        }
    }

    /// <summary>
    /// Calls InitLog on the shared LogSave. It has no Conditional attribute, so it runs in every
    /// build configuration.
    /// </summary>
    public static void DebugInit()
    {
        s_logers.InitLog();
    }

    /// <summary>
    /// Multiple Conditional attributes combine with OR: a call stays in the build when either
    /// UNITY_EDITOR or NORMAL_LOG is defined where it is compiled. With neither defined, the call
    /// and its argument expressions are removed, so they are never evaluated.
    /// </summary>
    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG")]
    public static void Log(object message)
    {
        UnityEngine.Debug.Log(message);
        // A null message is saved as an empty string.
        LogWrite(System.Convert.ToString(message), SLogCategory.Debug_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG")]
    public static void Log(object message, Object context)
    {
        UnityEngine.Debug.Log(message, context);
        LogWrite(System.Convert.ToString(message), SLogCategory.Debug_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG")]
    public static void LogFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogFormat(format, args);

        // The text is formatted again here because the saved copy needs the finished string. A
        // format item whose index is beyond args makes string.Format throw FormatException.
        string message = string.Format(format, args);
        LogWrite(message, SLogCategory.Debug_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG")]
    public static void LogErrorFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogErrorFormat(format, args);

        string message = string.Format(format, args);
        LogWrite(message, SLogCategory.Error_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG")]
    public static void LogWarningFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogWarningFormat(format, args);

        string message = string.Format(format, args);
        LogWrite(message, SLogCategory.Warning_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG")]
    public static void LogExceptionFormat(string format, params object[] args)
    {
        // Sends nothing to Unity's console, unlike the other Format methods. The text is only
        // saved, under Exception_log.
        string message = string.Format(format, args);
        LogWrite(message, SLogCategory.Exception_log);
    }

    /// <summary>
    /// ERROR_LOG is added here, so error logging stays in builds that define only ERROR_LOG and
    /// drop ordinary Log calls.
    /// </summary>
    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG"), System.Diagnostics.Conditional("ERROR_LOG")]
    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
        LogWrite(System.Convert.ToString(message), SLogCategory.Error_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG"), System.Diagnostics.Conditional("ERROR_LOG")]
    public static void LogError(object message, Object context)
    {
        UnityEngine.Debug.LogError(message, context);
        LogWrite(System.Convert.ToString(message), SLogCategory.Error_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG"), System.Diagnostics.Conditional("ERROR_LOG")]
    public static void LogWarning(object message)
    {
        UnityEngine.Debug.LogWarning(message);
        LogWrite(System.Convert.ToString(message), SLogCategory.Warning_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG")]
    public static void LogWarning(object message, Object context)
    {

        UnityEngine.Debug.LogWarning(message, context);
        LogWrite(System.Convert.ToString(message), SLogCategory.Warning_log);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG"), System.Diagnostics.Conditional("ERROR_LOG")]
    public static void LogException(System.Exception message)
    {
        // Exceptions go only to Unity. With no LogWrite call, nothing is saved and no WriteAllLog
        // is triggered.
        UnityEngine.Debug.LogException(message);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR"), System.Diagnostics.Conditional("NORMAL_LOG"), System.Diagnostics.Conditional("ERROR_LOG")]
    public static void LogException(System.Exception message, Object context)
    {
        UnityEngine.Debug.LogException(message, context);
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR")]
    public static void DrawLine(Vector3 start, Vector3 end, Color color = default(Color), float duration = 0.0f, bool depthTest = true)
    {
        // Drawing needs both the UNITY_EDITOR symbol at compile time and isDebugBuild at run time.
        if (isDebugBuild)
        {
            UnityEngine.Debug.DrawLine(start, end, color, duration, depthTest);
        }
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR")]
    public static void DrawRay(Vector3 start, Vector3 dir, Color color = default(Color), float duration = 0.0f, bool depthTest = true)
    {
        if (isDebugBuild)
        {
            UnityEngine.Debug.DrawRay(start, dir, color, duration, depthTest);
        }
    }

    /// <summary>
    /// Compiled only when NORMAL_LOG or ERROR_LOG is defined; UNITY_EDITOR alone is not enough. A
    /// false condition throws a plain System.Exception with no message.
    /// </summary>
    [System.Diagnostics.Conditional("NORMAL_LOG"), System.Diagnostics.Conditional("ERROR_LOG")]
    public static void Assert(bool condition)
    {
        if (condition == false)
        {
            throw new System.Exception();
        }
    }

    [System.Diagnostics.Conditional("UNITY_EDITOR")]
    public static void Break()
    {
        if (isDebugBuild)
        {
            UnityEngine.Debug.Break();
        }
    }

    public static void LogWrite(string str, SLogCategory logCategory)
    {
        // The saved line is category, timestamp and text joined by five underscores. For example,
        // a warning "low fps" becomes Warning_log_____, then the 15-character yyyyMMdd_HHmmss
        // stamp, then _____low fps.
        string paramStr0 = logCategory.ToString();
        // DateTime.Now gives local time, to the second.
        string paramStr1 = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
        str = string.Format("{0}_____{1}_____{2}", paramStr0, paramStr1, str);

        s_logers.Log(str);

        // Only Error_log leads to WriteAllLog. Debug, warning and exception lines cause no
        // WriteAllLog call of their own.
        if (logCategory == SLogCategory.Error_log)
        {
            LogWriteFile();
        }
    }

    /// <summary>
    /// Can be called directly to run WriteAllLog without logging an error.
    /// </summary>
    public static void LogWriteFile()
    {
        s_logers.WriteAllLog();
    }
}
