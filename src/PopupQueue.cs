/// <summary>
/// userContext of popups opened by the task queue; a constant, because the caller passes it uncast
/// as int.
/// </summary>
public static class PopupQueue
{
    public const int PUQ_Normal = 0;
}
