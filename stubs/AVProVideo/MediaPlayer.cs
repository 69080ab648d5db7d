// Stands in for the AVPro-style video player component: "plays" by advancing a clock and raising its events.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaControl
    {
        void Play();
        void Pause();
    }

    public class MediaPlayerEvent
    {
        public enum EventType { ReadyToPlay, FirstFrameReady, FinishedPlaying, Error }

        readonly List<Action<MediaPlayer, EventType, ErrorCode>> calls = new List<Action<MediaPlayer, EventType, ErrorCode>>();
        public void AddListener(Action<MediaPlayer, EventType, ErrorCode> call) { calls.Add(call); }
        public void RemoveListener(Action<MediaPlayer, EventType, ErrorCode> call) { calls.Remove(call); }
        public void Invoke(MediaPlayer mp, EventType et, ErrorCode error) { foreach (var c in calls.ToArray()) c(mp, et, error); }
    }

    public class MediaPlayer : MonoBehaviour, IMediaControl
    {
        public enum FileLocation { AbsolutePathOrURL }

        /// <summary>
        /// Length in seconds of every opened video (nothing is decoded).
        /// </summary>
        public static float StandInSeconds = 10f;

        readonly MediaPlayerEvent events = new MediaPlayerEvent();
        string path;
        bool ready, playing, firstFrame;
        float time;

        public MediaPlayerEvent Events { get { return events; } }
        public IMediaControl Control { get { return this; } }

        public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay = true)
        {
            if (string.IsNullOrEmpty(path)) return false;
            this.path = path;
            ready = firstFrame = false;
            playing = autoPlay;
            time = 0f;
            return true;
        }

        public void Play()
        {
            if (path == null) return;
            if (time >= StandInSeconds) { time = 0f; firstFrame = false; }
            playing = true;
        }

        public void Pause()
        {
            playing = false;
        }

        /// <summary>
        /// Nothing is decoded here: ReadyToPlay comes on the first Update after opening, and
        /// FinishedPlaying after StandInSeconds of play, whatever the file. The real AVPro player
        /// raises these events from the actual media.
        /// </summary>
        void Update()
        {
            if (path == null) return;
            if (!ready) { ready = true; events.Invoke(this, MediaPlayerEvent.EventType.ReadyToPlay, ErrorCode.None); return; }
            if (!playing) return;
            if (!firstFrame) { firstFrame = true; events.Invoke(this, MediaPlayerEvent.EventType.FirstFrameReady, ErrorCode.None); return; }
            time += Time.deltaTime;
            if (time < StandInSeconds) return;
            playing = false;
            events.Invoke(this, MediaPlayerEvent.EventType.FinishedPlaying, ErrorCode.None);
        }
    }
}
