/*
 * Drives a video panel: it opens a URL on an AVPro MediaPlayer, listens to the player's events and
 * keeps the play and pause buttons, the loading image and the timeout mask in step with them.
 * LoadVideo starts a coroutine that waits a frame, stores the URL and opens it. FirstFrameReady
 * hides the loading image and shows the pause button. FinishedPlaying restores the play button and
 * raises OnVideoEnd. An error shows the mask, whose retry button reloads the stored URL.
 * _playState records the last requested state so that SwichPlayState can toggle it.
 */
using RenderHeads.Media.AVProVideo;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class AvProVcr : MonoBehaviour
    {
        public MediaPlayer PlayingPlayer;
        public DisplayUGUI _mediaDisplay;
        public Button _playBtn;
        public Button _pauseBtn;
        public GameObject Img_Loading;
        public GameObject TimeOutObj;
        public Button _retryBtn;

        private string _url;
        public Action OnClickPlayAction;
        public Action OnVideoEnd;
        public Action OnVideoStop;
        public AvPlayState _playState;
        void Start()
        {
            UIUtil.RegisterButtonClick(_playBtn, OnPlayButton, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(_pauseBtn, OnPauseButton, SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(_retryBtn, OnRetryButton, SoundTags.NormalButton_Press);

            // Subscribed here and removed in OnDestroy, so events stop reaching this component
            // once it is destroyed.
            PlayingPlayer.Events.AddListener(OnAvProEvent);
        }

        // Update is called once per frame
        void Update()
        {

        }

        private void OnDestroy()
        {
            PlayingPlayer.Events.RemoveListener(OnAvProEvent);
        }

        private void OnAvProEvent(MediaPlayer mediaPlayer, MediaPlayerEvent.EventType eventType, ErrorCode errorCode)
        {
            // Any error code logs and shows the mask whatever the event type; without one, the
            // event type chooses the handler.
            if (errorCode == ErrorCode.None)
            {
                //正常回调
                if ((eventType == MediaPlayerEvent.EventType.FirstFrameReady))
                {
                    OnStarted();
                }
                //播放结束
                if (eventType == MediaPlayerEvent.EventType.FinishedPlaying)
                {
                    OnFinished();
                }
                if (eventType == MediaPlayerEvent.EventType.Error)
                {
                    //注意 有时候明明播放成功了也返回error
                    Debug.LogError(string.Format("OnAvProEvent eventType:{0} errorCode:{1}", eventType, errorCode));
                    ShowErrorMask(true);

                }
            }
            else
            {
                //播放失败
                Debug.LogError(string.Format("OnAvProEvent eventType:{0} errorCode:{1}", eventType, errorCode));
                ShowErrorMask(true);
            }
        }

        public void LoadVideo(string url, bool autoPlay = true)
        {
            StartCoroutine(LoadVideoSync(url, autoPlay));
        }

        public IEnumerator LoadVideoSync(string url, bool autoPlay = true)
        {
            // Yields one frame before opening, so the open happens on the next frame rather than
            // inside the caller's.
            yield return null;
            _url = url;
            Img_Loading.gameObject.SetActive(true);

            // A successful open only sets the state; the loading image stays up until
            // FirstFrameReady hides it. A failed open shows the mask and leaves _playState as it
            // was.
            if (PlayingPlayer.OpenVideoFromFile(MediaPlayer.FileLocation.AbsolutePathOrURL, url, autoPlay))
            {
                _playState = AvPlayState.Play;
            }
            else
            {
                ShowErrorMask(true);
            }
        }

        public void OnPlayButton(GameObject go)
        {
            if (PlayingPlayer)
            {
                if (OnClickPlayAction != null)
                {
                    OnClickPlayAction();
                }
                // The play callback runs before playback resumes and the buttons swap.
                _playState = AvPlayState.Play;
                PlayingPlayer.Control.Play();
                SetButtonState(true);
            }
        }
        public void OnPauseButton(GameObject go)
        {

            if (PlayingPlayer)
            {
                _playState = AvPlayState.Pause;
                PlayingPlayer.Control.Pause();
                SetButtonState(false);
                // Pausing also hides the loading image, so a pause before the first frame does not
                // leave it showing.
                Img_Loading.gameObject.SetActive(false);

                if (OnVideoStop != null)
                {
                    OnVideoStop();
                }
            }
        }

        public void OnRetryButton(GameObject go)
        {
            ShowErrorMask(false);
            // Reloads whatever URL LoadVideoSync last stored, with autoPlay left at its default of
            // true.
            LoadVideo(_url);
        }

        public void PauseVideo()
        {
            // Passes null for the GameObject, which OnPauseButton does not read.
            OnPauseButton(null);
        }

        private void OnFinished()
        {
            Img_Loading.gameObject.SetActive(false);
            SetButtonState(false);
            if (OnVideoEnd != null)
            {
                OnVideoEnd();
            }
            SoundMgr.Instance.ContiunePlayMusic();
        }

        private void OnStarted()
        {
            Img_Loading.gameObject.SetActive(false);
            ShowErrorMask(false);
            SetButtonState(true);
        }

        private void SetButtonState(bool isPlay)
        {
            // Only one of the two buttons is left active: true shows pause, false shows play.
            SetButtonEnabled(_playBtn, !isPlay);
            SetButtonEnabled(_pauseBtn, isPlay);
        }

        private void SetButtonError(bool isError)
        {
            SetButtonEnabled(_playBtn, !isError);
            SetButtonEnabled(_pauseBtn, !isError);
        }

        public void SetButtonEnabled(Button btn, bool isActive)
        {
            btn.gameObject.SetActive(isActive);
            if (isActive)
            {
                // Each button that gets shown also becomes the remote-control selection, so in
                // SetButtonState the one visible button takes focus.
                RemoteControlManager.Instance.SelectButton(btn);
            }
        }

        public void SwichPlayState()
        {
            // Any other AvPlayState value falls through and does nothing.
            switch (_playState)
            {
                case AvPlayState.Pause:
                    this.OnPlayButton(null);
                    break;
                case AvPlayState.Play:
                    this.OnPauseButton(null);
                    break;
            }
        }

        public bool IsErrorShow()
        {
            // Uses activeInHierarchy, so an inactive parent makes this false even when the mask
            // itself is set active.
            return TimeOutObj.gameObject.activeInHierarchy;
        }
        public void ShowErrorMask(bool show)
        {
            TimeOutObj.gameObject.SetActive(show);
        }
    }
}
