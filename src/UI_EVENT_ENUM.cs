/// <summary>
/// UI events raised by the video player callbacks; each takes the value of its UIEventEnum twin.
/// </summary>
public enum UI_EVENT_ENUM
{
    EVENT_VIDEO_ERROR = (int)UIEventEnum.VideoError,
    EVENT_VIDEO_PLAYERSTATE_CHANGED = (int)UIEventEnum.PlaybackStateDidChanged,
    EVENT_GAMESTATE_ONSTOP = (int)UIEventEnum.VideoShutDown,
    EVENT_VIDEO_SEEKCOMPLETE = (int)UIEventEnum.SeekComplete,
    EVENT_VIDEO_CACHE_CHANGED = (int)UIEventEnum.ValueForKeyPath,
    EVENT_VIDEORENDERER_PAUSE = (int)UIEventEnum.AudioIntterruped,
}
