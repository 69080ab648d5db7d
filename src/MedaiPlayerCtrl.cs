/*
 * A singleton wrapper around an FFMpegPlayerCtrlCS that adds game-level timing and story control;
 * most methods forward straight to the player. Awake publishes the instance, Start subscribes to
 * the player's end event, and OnDestroy stops playback and clears the instance. Update keeps a
 * running play time and manages a short time lock that freezes the reported time. Seeks go through
 * SetCurrentFrom, which drops duplicate requests and clamps targets past an unplayed QTE. Story
 * progression reads StoryConfigMgr, and QTE lookups read the client data stores.
 */
using UnityEngine;
using System.Collections.Generic;
using brivetor;
using Google.Protobuf.Collections;

public class MedaiPlayerCtrl : MonoBehaviour
{
    [NoToJsAttr]
    public FFMpegPlayerCtrlCS scrMedia;
    bool showButtons = false;
    /// <summary>
    /// Null before Awake and after OnDestroy, so callers such as ShowVideoCurrentTime depend on
    /// this object existing.
    /// </summary>
    public  static MedaiPlayerCtrl inst = null;

    // 用于辅助TV平台的显示
    [NoToJsAttr]
    private List<string> CurrentUrls = new List<string>();
    [NoToJsAttr]
    private List<float> CurrentDurations = new List<float>();
    [NoToJsAttr]
    private List<string> CurrentNodeIds = new List<string>();

    //当前视频的播放时间
    public float timePassed { get; set; }
    //锁定的时间，如果不为空，那么就表示我们需要播放到某个倒计时阶段
    private float currTimeLocked = -1f;
    /// <summary>
    /// Offset of the current video on the global timeline: CurrentTime adds it while locked, and
    /// SetCurrentFrom subtracts it to get video time.
    /// </summary>
    private float videoTimeBeginFrom = 0f;



    //记录锁定时间，过了以后就需要解锁
    private float currTimeLockedTimePassed = 0f;

    //视频播放失败，我们需要自动重试的次数
    public int VioFailedAutoRetryCount { get; set; }

    //在当前这个播放里面，是否已经发生了QTE事件
    public bool QTERunned { get; set; }

    //前QTE的时间
    [NoToJsAttr]
    private float beforeQTE = 0f;

    /// <summary>
    /// End of the first QTE node's segment in global time. With beforeQTE, a pair of zeros means
    /// the window has not been computed.
    /// </summary>
    [NoToJsAttr]
    private float afterQTE = 0f;
    #region 创建

    public static MedaiPlayerCtrl GetInst()
    {
        return inst;
    }

    void Awake()
    {
        inst = this;
    }
    void Start()
    {
        scrMedia.OnEnd += OnEnd;
    }

    void OnDestroy()
    {
        // Passing false leaves the video texture as it is while tearing down.
        StopVideo(false);
        inst = null;
    }

    #endregion
    #region 逻辑
    void Update()
    {
        // Uses scaled frame time and only counts while playing, so it can drift from the player's
        // own position.
        if (!scrMedia.IsVideoPaused())
        {
            timePassed += Time.deltaTime;
        }
        //锁定时间相关计算
        if (currTimeLocked >= 0f)
        {
            float position = CurrentTimeInternal();

            // The lock releases itself once the seek position has stayed below the locked time for
            // more than 0.5 s. While the position is at or past the lock, the timer doesn't run
            // and the lock holds until LockCurrentTime(false) is called.
            if (position < currTimeLocked)
            {
                //时间锁定累加
                currTimeLockedTimePassed += Time.deltaTime;
                if (currTimeLockedTimePassed > 0.5f)
                {
                    //超过500毫秒的时间锁定则也直接解锁
                    LockCurrentTime(false);
                }
            }

        }
    }
    #endregion
    #region 控制
    public void Restart()
    {
        // Reset must come first so stale button and QTE flags don't affect the new story run.
        Reset();
        Entry();
    }

    public void Reset()
    {
        showButtons = false;
        timePassed = 0f;
        ResetQTE();
    }

    public void ResetQTE()
    {
        //需要在video开始播放的时候清掉这个信息
        QTERunned = false;
        beforeQTE = 0f;
        afterQTE = 0f;
    }
    #endregion

    #region 看视频
    private void Entry()
    {
        StoryConfigMgr.GetInstance().Init();
        StartPlot();
    }

    private void StartPlot()
    {
        // When the node offers choices, showButtons stops OnEnd from advancing on its own.
        SwitchVideo(StoryConfigMgr.GetInstance().URL());
        if (StoryConfigMgr.GetInstance().ButtonCount() > 0)
        {
            showButtons = true;
        }
    }

    public void SwitchVideo(string url)
    {
        PlayVideo(url);
    }
    public void PlayVideo(string url)
    {
        scrMedia.Load(url);
    }

    public void PlayVideoWithTime(string url, float time)
    {
        scrMedia.PlayVideoWithTime(url, time);
    }

    public void StopVideo(bool needMakeTextureBlack = true)
    {
        scrMedia.StopVideo(needMakeTextureBlack);
        // Clears the global-time offset so later time conversions start from zero.
        SetVideoTimeBeginFrom(0);
        Reset();
    }

    private void EndPlot()
    {
        // Switch2Next returns false when there is no next node, no valid selection, or the target
        // id isn't in the config.
        if (StoryConfigMgr.GetInstance().Switch2Next())
        {
            if (StoryConfigMgr.GetInstance().IsEnd())
            {
                // The story is end!
            }
            else
            {
                StartPlot();
            }
        }
        else
        {
            Debug.LogWarning("Switch config fail!");
        }
    }

    void OnEnd()
    {
        // With choices on screen, reaching the end does nothing here; advancing waits for a
        // selection.
        if (!showButtons)
        {
            EndPlot();
        }
    }
    #endregion

    #region video time

    public float CurrentTime()
    {
        // While locked, reports the frozen position converted to global time; otherwise reports
        // the player's own time.
        if (currTimeLocked >= 0)
        {
            return currTimeLocked + videoTimeBeginFrom;
        }
        return (float)scrMedia.CurrentTime();
    }



    private float CurrentTimeInternal()
    {
        float timeInt = (float)scrMedia.GetSeekPosition();
        // The seek position is in milliseconds, e.g. 12500 becomes 12.5 s.
        float time = timeInt / 1000.0f;
        return time;
    }

    private float preSeekFrame = 0;
    private float preSeekTime = 0;
    //同一帧Seek到同一个位置连续Seek两次会导致很大Bug
    public void SetCurrentFrom(float time)
    {
        // Debounce: a seek within 1 s of the last one, to within 0.01 s of the same target, is
        // ignored. preSeekFrame holds real time, not a frame number. Example: 5.0 then 5.005 at
        // 0.3 s later is skipped, but 5.05 goes through.
        if (Time.realtimeSinceStartup - preSeekFrame < 1f)
        {
            //0 & 0.05 等于0.05而不是0... 因为0比0.01小
            if (Mathf.Abs(time - preSeekTime) < 0.01f)
            {
                return;
            }
        }
        preSeekFrame = Time.realtimeSinceStartup;
        preSeekTime = time;
        // Convert time from global time to video time
        time -= videoTimeBeginFrom;

        // This local shadows the field; GetBeforeQTETime fills the cache when needed. Example:
        // beforeQTE 30, target 45, QTE not yet played gives a seek to 30.1. A QTE in the first
        // node gives 0, which disables the clamp.
        float beforeQTE = GetBeforeQTETime();
        if (!QTERunned && beforeQTE > 0f && time > beforeQTE)
        {
            //由于QTE还没有玩耍，缩放的时间超过了时间范围，只好给它设置一个时间
            time = beforeQTE + 0.1f;
        }

        scrMedia.SeekToF(time);
    }

    public float SumaryDuration
    {
        get { return ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().TotalDuration; }
    }

    [NoToJsAttr]
    public string GetCurrentNodeId()
    {
        PlayerDataStore playerDs = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
        VideoDataStore vds = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>();
        return playerDs.GetNodeId(vds.IndexOfTime(CurrentTime()));
    }

    public bool IsHasQTEVideo
    {
        get
        {
            PlayerDataStore playerDs = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            int index = playerDs.NodeCount;
            // Scans nodes from last to first and stops at the first one with any QTE type.
            while (index-- > 0)
            {
                string id = playerDs.GetNodeId(index);
                if (CheckIsQTE(id))
                {
                    return true;
                }
            }
            return false ;
        }
    }
    public bool IsHasQTENotOptionsVideo
    {
        get
        {
            PlayerDataStore playerDs = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            int index = playerDs.NodeCount;
            while (index-- > 0)
            {
                string id = playerDs.GetNodeId(index);
                QTEDataStore qds = ClientDataStoreManger.Instance.FindOrBindDataStore<QTEDataStore>();
                QTEDataStore.QTEInfo qteInfo = qds.GetQTEInfo(id);
                // Counts only QTEs other than QTE_OPTIONS, and skips a node that is the last one
                // and has buttons.
                if (qteInfo.type != QTEDataStore.QTEType.QTE_NONE && qteInfo.type != QTEDataStore.QTEType.QTE_OPTIONS)
                {
                    if (!playerDs.IsLastNodeAndHasButton(id))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

    public bool CheckIsQTE(string nodeId)
    {
        QTEDataStore qds = ClientDataStoreManger.Instance.FindOrBindDataStore<QTEDataStore>();
        if (qds.GetQTEInfo(nodeId).type != QTEDataStore.QTEType.QTE_NONE)
        {
            return true;
        }
        return false;
    }

    [NoToJsAttr]
    private void ResetQTETime()
    {
        //由于目前不可能再存取时间的时候，让qte再次发生，所以我们可以缓存数据，不用每一次都拉取数据
        if ((beforeQTE <= 0f) && (afterQTE <= 0f))
        {

            QTEDataStore qds = ClientDataStoreManger.Instance.FindOrBindDataStore<QTEDataStore>();
            PlayerDataStore playerDs = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            VideoDataStore vds = ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>();
            RepeatedField<string> nodeIds = playerDs.GetNodeIds();
            List<float> timeArray = vds.GetDurationArray();
            float timeCount = 0f;
            // Node ids and durations are paired by index, up to the shorter list.
            int arrCount = Mathf.Min(timeArray.Count, nodeIds.Count);

            // Example: durations [10, 20, 15] with the QTE on the second node give beforeQTE 10
            // and afterQTE 30.
            for (int i = 0; i < arrCount; ++i)
            {
                var qteInfo = qds.GetQTEInfo(nodeIds[i]);
                if (qteInfo.type != QTEDataStore.QTEType.QTE_NONE)
                {
                    beforeQTE = timeCount;
                    afterQTE = timeCount + timeArray[i];
                    break;
                }
                timeCount += timeArray[i];
            }
        }
    }

    [NoToJsAttr]
    public float GetBeforeQTETime()
    {
        ResetQTETime();
        return beforeQTE;
    }

    [NoToJsAttr]
    public float GetAfterQTETime()
    {
        ResetQTETime();
        return afterQTE;
    }

    public void SetVideoPause(bool val)
    {
        if (val)
        {
            scrMedia.Pause();
        }
        else
        {
            scrMedia.Play();
        }
    }

    public void PrepareSeekTo(float secs)
    {
        scrMedia.FFPrepareSeekTo(secs);
    }

    public void ChangePlayList(string url, float startTime)
    {
        scrMedia.ChangePlayList(url, startTime, "正在切换...");
    }

    public bool IsUrlChanging()
    {
        return scrMedia.IsUrlChanging();
    }

    //Debug Method正常使用不需要这个方法
    public float RoundTsTime(float time)
    {
        return scrMedia.RoundTsTime(time);
    }

    public long Button_BeginGroup()
    {
        return scrMedia.Button_BeginGroup();
    }

    public void Button_EndGroup()
    {
        scrMedia.Button_EndGroup();
    }

    public long Button_CreateButtonGroup()
    {
        return scrMedia.Button_CreateButtonGroup();
    }

    public long Button_CreateButton(int index, long group_ptr, string url)
    {
        long _result = scrMedia.Button_CreateButton(group_ptr, url);
        return _result;
    }

    public bool Button_ClickButton(int index, int jump_flag)
    {
        bool _result = scrMedia.Button_ClickButton(index, 1);
        return _result;
    }

    public bool NeedStopVideo()
    {
        return scrMedia.NeedStopVideo();
    }

    public void SetPlaybackRate(float rate)
    {
        scrMedia.SetPlaybackRate(rate);
    }

    public void Button_M3u8Add(string url)
    {
        scrMedia.Button_M3u8Add(url);
    }

    public bool IsSeeking
    {
        get { return scrMedia.IsSeeking; }
    }

    public void SetVideoTimeBeginFrom(float from)
    {
        videoTimeBeginFrom = from;
    }

    public void CutVideo()
    {
        scrMedia.CutVideo();
    }

    public float GetDownloadSpeed()
    {
        return scrMedia.GetDownloadSpeed();
    }

    public void LockCurrentTime(bool val)
    {
        if (val)
        {
            // Freezes at the current seek position in seconds. Unlocking also zeroes the timer
            // Update uses for auto-release.
            currTimeLocked = CurrentTimeInternal();
        }
        else
        {
            currTimeLocked = -1;
            currTimeLockedTimePassed = 0f;
        }
    }
    #endregion

}
