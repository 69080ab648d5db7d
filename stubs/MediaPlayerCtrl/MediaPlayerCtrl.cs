// Stands in for the MediaPlayerCtrl video plugin component: "plays" by advancing a clock and calling its callbacks.
using UnityEngine;

/// <summary>
/// Load becomes READY on the next Update, which calls OnReady and starts playing if Play was called
/// meanwhile. The first playing Update only fires OnVideoFirstFrameReady; later ones add deltaTime
/// until StandInSeconds is reached, then set END and call OnEnd.
/// </summary>
public class MediaPlayerCtrl : MonoBehaviour
{
    public enum MEDIAPLAYER_STATE { NOT_READY, READY, END, PLAYING, PAUSED, STOPPED, ERROR }
    public enum MEDIAPLAYER_ERROR { MEDIA_ERROR_UNKNOWN = 1 }

    public delegate void VideoReady();
    public delegate void VideoEnd();
    public delegate void VideoFirstFrameReady();
    public delegate void VideoError(MEDIAPLAYER_ERROR errorCode, MEDIAPLAYER_ERROR errorCodeExtra);

    /// <summary>
    /// Length in seconds of every loaded video (nothing is decoded).
    /// </summary>
    public static float StandInSeconds = 10f;

    public string m_strFileName;
    public GameObject[] m_TargetMaterial;
    public VideoReady OnReady;
    public VideoEnd OnEnd;
    public VideoFirstFrameReady OnVideoFirstFrameReady;
    public VideoError OnVideoError;

    MEDIAPLAYER_STATE state = MEDIAPLAYER_STATE.NOT_READY;
    bool loading, playOnReady, firstFrame;
    float time;

    public void Load(string strFileName)
    {
        m_strFileName = strFileName;
        state = MEDIAPLAYER_STATE.NOT_READY;
        loading = true;
        playOnReady = firstFrame = false;
        time = 0f;
    }

    public void Play()
    {
        if (state == MEDIAPLAYER_STATE.NOT_READY) { playOnReady = loading; return; }
        if (state == MEDIAPLAYER_STATE.END || state == MEDIAPLAYER_STATE.STOPPED) { time = 0f; firstFrame = false; }
        state = MEDIAPLAYER_STATE.PLAYING;
    }

    public void Pause()
    {
        if (state == MEDIAPLAYER_STATE.PLAYING) state = MEDIAPLAYER_STATE.PAUSED;
    }

    public void Stop()
    {
        if (state != MEDIAPLAYER_STATE.NOT_READY) state = MEDIAPLAYER_STATE.STOPPED;
        playOnReady = false;
        time = 0f;
    }

    public MEDIAPLAYER_STATE GetCurrentState() { return state; }

    /// <summary>
    /// Milliseconds.
    /// </summary>
    public int GetDuration() { return state == MEDIAPLAYER_STATE.NOT_READY ? 0 : (int)(StandInSeconds * 1000); }

    public int GetSeekPosition() { return (int)(time * 1000); }

    public int GetCurrentSeekPercent() { return GetDuration() == 0 ? 0 : GetSeekPosition() * 100 / GetDuration(); }

    void Update()
    {
        if (loading)
        {
            loading = false;
            state = MEDIAPLAYER_STATE.READY;
            if (OnReady != null) OnReady();
            if (playOnReady) Play();
            return;
        }
        if (state != MEDIAPLAYER_STATE.PLAYING) return;
        if (!firstFrame)
        {
            firstFrame = true;
            if (OnVideoFirstFrameReady != null) OnVideoFirstFrameReady();
            return;
        }
        time += Time.deltaTime;
        if (time < StandInSeconds) return;
        time = StandInSeconds;
        state = MEDIAPLAYER_STATE.END;
        if (OnEnd != null) OnEnd();
    }
}
