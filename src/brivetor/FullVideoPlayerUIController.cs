/*
 * Plays a video full screen from a FullVideoPlayerParam passed through SetParas, shows its title
 * and closes itself when playback ends. Remote Back closes the window. Ok retries after a player
 * error and otherwise toggles play and pause. Closing restarts the main menu music.
 */
using UnityEngine;

namespace brivetor
{
    public class FullVideoPlayerUIController : BasePopupWindowController
    {
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.FullVideoPlayerUIView;
        }

        public override bool AddBGWhenOpen()
        {
            return true;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer => ReciveRemoteCommandLayer.Middle;

        private AvProVcr _miniVideoPlayer;
        public override void SetParas(object paras)
        {
            base.SetParas(paras);
            FullVideoPlayerParam param = paras as FullVideoPlayerParam;
            if (param != null)
            {
                PlayHiddenVideo(param);
            }
        }

        private void PlayHiddenVideo(FullVideoPlayerParam conf)
        {
            m_View.GetUINodeText("m_textTitle").text = conf.Title;
            _miniVideoPlayer = m_View.GetUINodeCmp<AvProVcr>("m_MoviePlayer");
            if (_miniVideoPlayer != null)
            {
                _miniVideoPlayer.LoadVideo(conf.Url, true);
                // Ending the video closes the window through the same path as Back.
                _miniVideoPlayer.OnVideoEnd = CloseSelf;
            }
        }

        protected override void OnClose()
        {
            base.OnClose();
            // Restarts the main menu music, looping, when the window closes.
            SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM, true);
        }
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                CloseSelf();
            }

            // Ok is checked separately from Back; while the player shows an error, Ok becomes a
            // retry.
            if (controlData.Event == RemoteKeyEvent.Ok)
            {
                if (_miniVideoPlayer.IsErrorShow())
                {
                    _miniVideoPlayer.OnRetryButton(null);
                }
                else
                {
                    _miniVideoPlayer.SwichPlayState();
                }
            }
        }
    }
}
