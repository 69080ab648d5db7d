/*
 * Drives a video player UI panel: LoadVideo records a url and shows the Play button, and a Play
 * click either resumes the clip already loaded or loads the url again and starts it. Every button
 * handler and the app-background hooks pass through a shared click throttle, then switch the Play,
 * Pause, Stop and loading widgets. SetWaitPlayState is the common return to the idle layout; it
 * clears isPlay and may restart the menu music. Update measures how long a started clip has failed
 * to reach PLAYING and shows the timeout panel after m_timeOutInterval seconds. Player callbacks
 * are attached in OnEnable and detached in OnDisable.
 */
using Apollo;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class MiniVideoPlayer : MonoBehaviour 
    {
        [Header("Optional")]
        [SerializeField]
        private MediaPlayerCtrl videoPlayer;

        [SerializeField]
        private bool startAfterPreparation = true;

        public bool StartAfterPreparation
        {
            get { return startAfterPreparation; }
            set { startAfterPreparation = value; }
        }


        public Button Btn_Play;
        public Button Btn_Stop;
        public Button Btn_Pause;

        public GameObject Img_Loading;
        
        public Action OnClickPlayAction;

        public GameObject TimeOutObj;
        public Button BtnRetry;

        /// <summary>
        /// Set only by LoadVideo. An empty or null value hides the Play button in every layout that
        /// shows it.
        /// </summary>
        private string url;

        /// <summary>
        /// Records the url last passed to Load, so PrepareForUrl can tell whether the player
        /// already holds the clip that url asks for.
        /// </summary>
        private string loadedUrl;

        public Action OnVideoEnd;

        /// <summary>
        /// True from Play until SetWaitPlayState. It blocks a second Play click, and Update counts
        /// loading time only while it is set.
        /// </summary>
        private bool isPlay = false;

        private float loadingTime = 0;

        private long m_lastBtnClickTime;
        /// <summary>
        /// Compared against the timestamp divided by 1000, so clicks in the same or the next unit
        /// are rejected. For example, with the last click at 100, a click at 100 gives 0 &lt; 1 and
        /// is dropped, while one at 101 passes.
        /// </summary>
        private long m_btnClickInterval = 1;

        private float m_timeOutInterval = 60;

        public ulong Time
        {
            get { return (ulong)videoPlayer.GetSeekPosition(); }
        }

        public bool IsPlaying
        {
            get { return videoPlayer.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.PLAYING; }
        }

        void Start()
        {
            UIUtil.RegisterButtonClick(Btn_Play, OnClickPlay);
            UIUtil.RegisterButtonClick(Btn_Stop,OnClickStop);
            UIUtil.RegisterButtonClick(Btn_Pause, OnClickPause);
            UIUtil.RegisterButtonClick(BtnRetry,OnClickPlay);
        }

        private void OnClickPause(UnityEngine.GameObject go)
        {
            if (!CheckCanClick())
            {
                return;
            }

            if (Btn_Play != null)
                Utility.CustomSetActive(Btn_Play.gameObject,!string.IsNullOrEmpty(url));
            Utility.CustomSetActive(Btn_Pause.gameObject,false);

            if(videoPlayer != null)
                videoPlayer.Pause();
            SetWaitPlayState();
        }

        private bool CheckCanClick()
        {
            // The stored time is updated only when a click passes, so a stream of rapid clicks
            // does not keep pushing the window forward.
            long curClipTime = Utility.toTimeStamp(GameFramework.Instance.CurrentTime) / 1000;
            long ableInterval = curClipTime - m_lastBtnClickTime;
            if (ableInterval < m_btnClickInterval)
            {
                return false;
            }
            m_lastBtnClickTime = curClipTime;
            return true;
        }

        void OnClickStop(UnityEngine.GameObject go)
        {
            if (!CheckCanClick())
            {
                return;
            }
            if(Btn_Play != null)
            {
                Utility.CustomSetActive(Btn_Play.gameObject,!string.IsNullOrEmpty(url));
                // Moves remote-control focus to Play, mirroring OnClickPlay, which focuses Stop.
                RemoteControlManager.Instance.SelectButton(Btn_Play);
            }
            if(Img_Loading != null)
            {
                Img_Loading.gameObject.SetActive(false);
            }

            if(Btn_Stop != null)
            {
                Btn_Stop.gameObject.SetActive(false);
            }
          
            if(videoPlayer != null)
            {
                videoPlayer.Stop();
                // The player object is hidden on stop, and OnClickPlay shows it again before
                // preparing.
                Utility.CustomSetActive(videoPlayer.gameObject,false);
            }
            SetWaitPlayState();
        }

        /// <summary>
        /// Prefers pausing, which keeps the position for a resume, and stops only when no Pause
        /// button exists. Both paths go through the click throttle, so a background event within
        /// the interval of a click is ignored.
        /// </summary>
        private void ToBackground()
        {
            if (Btn_Pause != null)
            {
                OnClickPause(null);
            }
            else if(Btn_Stop != null)
            {
                OnClickStop(null);
            }
        }

        void OnClickPlay(UnityEngine.GameObject go)
        {
            // The throttle runs before the isPlay check, so a click that is dropped because a clip
            // is already playing still counts as the last click.
            if (!CheckCanClick())
            {
                return;
            }

            if (isPlay)
            {
                return;
            }

            if (Btn_Play != null)
            {
                Btn_Play.gameObject.SetActive(false);
            }

            if(Btn_Stop != null)
            {
                Btn_Stop.gameObject.SetActive(true);
                RemoteControlManager.Instance.SelectButton(Btn_Stop);
            }

            if(Btn_Pause != null)
            {
                Btn_Pause.gameObject.SetActive(true);
            }

            if(videoPlayer != null)
            {
                Utility.CustomSetActive(videoPlayer.gameObject,true);
            }

            if (TimeOutObj != null)
            {
                TimeOutObj.gameObject.SetActive(false);
            }

            // Resets the timeout counter so a retry after a timeout gets the full interval again.
            loadingTime = 0;
            if(OnClickPlayAction != null)
            {
                OnClickPlayAction.Invoke();
            }

            PrepareForUrl();
        }


        private void OnEnable()
        {
            SubscribeToVideoPlayerEvents();
        }

        private void OnDisable()
        {
            UnsubscribeFromVideoPlayerEvents();
        }

        public void Update()
        {
            // Worked case: at 60 frames per second, about 3600 frames without reaching PLAYING
            // pass the 60-second limit. SetWaitPlayState then clears isPlay, so the next frame
            // takes the else branch and resets the counter.
            if (isPlay && !IsPlaying)
            {
                loadingTime += UnityEngine.Time.deltaTime;
                if (loadingTime > m_timeOutInterval)
                {
                    SetWaitPlayState();
                    TimeOutObj.SetActive(true);
                }
            }
            else
            {
                loadingTime = 0;
            }

            if (videoPlayer.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.PLAYING)
            {
                if (TimeOutObj.activeSelf)
                {
                    TimeOutObj.SetActive(false);
                }
                if (videoPlayer.GetDuration() == videoPlayer.GetCurrentSeekPercent())
                {
                    OnFinished();
                }

            }

        }

        /// <summary>
        /// A repeated url returns at once, so autoPlay is ignored for the url already set and the
        /// buttons keep their current state.
        /// </summary>
        public void LoadVideo(string url, bool autoPlay = false)
        {
            if (this.url == url)
            {
                return;
            }

            this.url = url;
            if (Btn_Play != null)
                Utility.CustomSetActive(Btn_Play.gameObject,!string.IsNullOrEmpty(url));

            if (Btn_Stop != null)
                Utility.CustomSetActive(Btn_Stop.gameObject, false);
            if(autoPlay)
            {
                OnClickPlay(null);
            }
        }

        public void StopVideo()
        {
            OnClickStop(null);
        }

        private void PrepareForUrl()
        {
            // A clip already loaded from this url is resumed from its position only when a Pause
            // button exists. Otherwise the url is loaded again.
            if (videoPlayer.GetCurrentState() != MediaPlayerCtrl.MEDIAPLAYER_STATE.NOT_READY && Btn_Pause != null && loadedUrl == url)
            {
                videoPlayer.Play();
            }
            else
            {
                loadedUrl = url;
                videoPlayer.Load(url);
                Play();
            }
        }

        void Play()
        {
            // With no file name the method returns before isPlay is set, so the panel stays in the
            // layout OnClickPlay already switched to.
            if(string.IsNullOrEmpty(videoPlayer.m_strFileName))
            {
                return;
            }
            // On a WWAN connection the main UI scene, if it is the current scene, shows a tips
            // popup; playback still continues.
            if (Apollo.ApolloNetworkService.Instance.GetNetworkState() == NetworkState.ReachableViaWWAN)
            {
                var _mainBtn = GUIManager.Instance.UISceneObject as MainUIScene;
                if (_mainBtn != null == true)
                {
                    _mainBtn.ShowPopupWindow<CenterTipsUIController>(0);
                }
            }
            if (videoPlayer.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.NOT_READY)
            {
                // Makes the video surface transparent until OnStarted sets it back to white on the
                // first frame, so a fresh load shows no stale frame.
                videoPlayer.m_TargetMaterial[0].GetComponent<RawImage>().material.color = Color.clear;
            }
            if (Img_Loading != null)
                Img_Loading.gameObject.SetActive(true);

            isPlay = true;
            // Background music is stopped here; SetWaitPlayState and OnFinished are the places
            // that bring it back.
            SoundMgr.Instance.StopMusic();
            if(videoPlayer != null)
                videoPlayer.Play();
        }

        private void SetWaitPlayState()
        {
            if (Btn_Play != null)
                Utility.CustomSetActive(Btn_Play.gameObject,!string.IsNullOrEmpty(url));

            if(Btn_Pause != null)
                Utility.CustomSetActive(Btn_Pause.gameObject,false);

            if(Btn_Stop != null)
                Utility.CustomSetActive(Btn_Stop.gameObject,false);
            if (Img_Loading != null)
                Img_Loading.gameObject.SetActive(false);

            isPlay = false;

            // Checked after callers have already paused or stopped the player. A paused clip
            // therefore keeps the menu music off, while a stop or timeout restarts it.
            if(!SoundMgr.Instance.IsMusicPlaying() && videoPlayer.GetCurrentState() != MediaPlayerCtrl.MEDIAPLAYER_STATE.PAUSED)
            {
                SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM, true);
            }

        }

        void SubscribeToVideoPlayerEvents()
        {
            if(videoPlayer == null)
            {
                return;
            }

            // Plain assignment, not +=, so each callback slot holds only this component's handler
            // and replaces whatever was set before.
            videoPlayer.OnVideoError = OnError;
            videoPlayer.OnReady = OnPrepareCompleted;
            videoPlayer.OnVideoFirstFrameReady = OnStarted;
            videoPlayer.OnEnd = OnFinished;
            
        }

        void OnFinished()
        {
            // StopVideo goes through the click throttle; OnVideoEnd and the music call below still
            // run even when the stop itself is dropped.
            StopVideo();
            if(OnVideoEnd != null)
            {
                OnVideoEnd.Invoke();
            }
            SoundMgr.Instance.ContiunePlayMusic();
        }

        void OnStarted()
        {
            // Restores the surface colour cleared in Play once the first frame is ready, and hides
            // the loading image.
            videoPlayer.m_TargetMaterial[0].GetComponent<RawImage>().material.color = Color.white;
            Img_Loading.gameObject.SetActive(false);
        }

        void OnPrepareCompleted()
        {
        }

        void OnError(MediaPlayerCtrl.MEDIAPLAYER_ERROR errorcode, MediaPlayerCtrl.MEDIAPLAYER_ERROR errorcodeextra)
        {

            Debug.LogError(string.Format("[Video Controller] errorcode:{0} errorcodeextra:{1}", errorcode, errorcodeextra));
            SetWaitPlayState();
            // An error leaves the same idle layout and retry panel as a load timeout, so BtnRetry
            // covers both cases.
            TimeOutObj.SetActive(true);
        }

        void UnsubscribeFromVideoPlayerEvents()
        {
            if (videoPlayer == null)
            {
                return;
            }

            /* Events Unsubscription */
            videoPlayer.OnVideoError = null;
            videoPlayer.OnReady = null;
            videoPlayer.OnVideoFirstFrameReady = null;
            videoPlayer.OnEnd = null;

        }

        /// <summary>
        /// Only the pause transition is handled. Returning to the foreground does not resume; the
        /// user must press Play.
        /// </summary>
        void OnApplicationPause(bool pause)
        {
            if (pause)
            {
                ToBackground();
            }
        }

        void OnApplicationFocus(bool focus)
        {
            if(!focus)
            {
                ToBackground();
            }
        }
    }
}
