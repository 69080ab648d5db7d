/// <summary>
/// Log categories counted from zero; Max (4) follows the last one and so equals their count.
/// </summary>
public enum SLogCategory
{
    Debug_log = 0,
    Error_log,
    Warning_log,
    Exception_log,
	Max,
};

public enum LogSeverity
{
    Log = 0,
    LogDebug,
    LogInfo,
    LogWarning,
    LogAssert,
    LogError,
    LogException,
};
