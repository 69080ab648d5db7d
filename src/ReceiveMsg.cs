/*
 * Turns string messages into player actions and UI events. Size, frame, shutdown and state
 * messages go to the controller reached through MedaiPlayerCtrl.inst.scrMedia. Interruption,
 * error, seek and cache messages are sent as UI events through EventManger. Each handler takes one
 * string, and comma-separated payloads are split before use.
 */
using UnityEngine;
using brivetor;

public class ReceiveMsg : MonoBehaviour
{
    /// <summary>
    /// Looked up on every access; if MedaiPlayerCtrl.inst itself is null this throws, so the null
    /// checks below only catch a missing scrMedia.
    /// </summary>
    FFMpegPlayerCtrlCS ctrl { get { return MedaiPlayerCtrl.inst.scrMedia; } }
    
    
    #region 音频被打断//postpone
    public void AudioIntterruped(string msg)
    {
        // Only "begin" raises the pause event; any other message is ignored.
        if (msg=="begin")
        {
            EventManger.Instance.SendEvent(EEventType.UIEvent, (ushort)UI_EVENT_ENUM.EVENT_VIDEORENDERER_PAUSE, msg);
        }
    }
    #endregion

    #region 尺寸变化回调
    public void TexSizeChanged(string msg)
    {
        // Expects "width,height"; for example, "1280,720" leads to MakeTex(1280, 720). int.Parse
        // throws on a non-numeric part, and any other number of parts is only logged.
        string[] strs = msg.Split(new char[] { ',' });
        if (strs.Length == 2)
        {
            int width = int.Parse(strs[0]);
            int height = int.Parse(strs[1]);
            ctrl.MakeTex(width, height);
        }
        else
        {
            Debug.LogError("msg err:" + msg);
        }
    }
    #endregion

    public void NeedToStart(string msg)
    {

    }
    #region 插件准备 播放器资源已经准备好
    public void PluginReady(string msg)
    {
        if (ctrl != null)
        {
            ctrl.PluginReady(msg);
        }
        else
        {
            Debug.LogError("PluginReady ctrl is null");
        }
    }
    #endregion
    #region 帧被填充回调
    public void TexFrameFilled(string msg)
    {
        if (ctrl != null)
        {
            ctrl.TexFrameFilled();
        }
        else
        {
            Debug.LogError("TexFrameFilled ctrl is null");
        }
    }
    #endregion
    #region 播放器被删除 
    public void PostDidShutdown(string msg)
    {
        if(ctrl!=null)
        {
            ctrl.PostDidShutdown();
        }
        else
        {
            Debug.LogError("PostDidShutdown ctrl is null");
        }
    }
    #endregion
    #region 播放状态发生改变
    public void PlaybackStateDidChanged(string msg)
    {
        if (ctrl != null)
        {
            // The controller's handler is called before the UI event is sent with the raw message.
            ctrl.PlaybackStateDidChanged();
            EventManger.Instance.SendEvent(EEventType.UIEvent, (ushort)UI_EVENT_ENUM.EVENT_VIDEO_PLAYERSTATE_CHANGED, msg);
        }
        else
        {
            Debug.LogError("PlaybackStateDidChanged ctrl is null");
        }
    }
    #endregion

    public void VideoError(string msg)
    {
        string[] strs = msg.Split(new char[] { ',' });
        // Needs at least three comma-separated fields and sends the whole split array with the
        // event; shorter messages are dropped without a log.
        if (strs.Length >= 3)
        {

			EventManger.Instance.SendEvent(EEventType.UIEvent, (ushort)UI_EVENT_ENUM.EVENT_VIDEO_ERROR , strs);
        }
        else
        {
        }
    }

    public void SeekComplete(string msg)
    {
        EventManger.Instance.SendEvent(EEventType.UIEvent, (ushort)UI_EVENT_ENUM.EVENT_VIDEO_SEEKCOMPLETE);
    }
    public void ValueForKeyPath(string msg)
    {
        Debug.LogError("ValueForKeyPath"+msg);
        EventManger.Instance.SendEvent(EEventType.UIEvent, (ushort)UI_EVENT_ENUM.EVENT_VIDEO_CACHE_CHANGED, msg);
    }
}
