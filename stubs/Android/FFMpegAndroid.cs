// Stands in for the Java side of the streaming video player: a clock over a playlist of segments, with its status codes and messages.
using System.Collections.Generic;
using UnityEngine;

namespace JavaSide
{
    /// <summary>
    /// The playlist is the opened url (one segment per "_timi_"-joined url), then each queued url until "end"; each
    /// segment lasts SegmentSeconds. Times are seconds on the whole playlist. Nothing is decoded and no texture is
    /// filled; the frame size is reported once prepared.
    /// </summary>
    [UnityEngine.JavaClass("com.zalvolio.interfilm.java.FFMpegAndroid")]
    public class FFMpegAndroid
    {
        // FFMpegPlayerCtrlCS.FF_VIDEO_STATE
        const int IDLE = 0, ASYNC_PREPARING = 2, STARTED = 4, PAUSED = 5, STOPPING = 10;

        public static float SegmentSeconds = 10f;
        const string FrameSize = "1280,720";
        static readonly FFMpegAndroid instance = new FFMpegAndroid();

        readonly List<string> segments = new List<string>();
        readonly List<string> buttons = new List<string>();
        int state;
        bool closed, prepared;
        double time, beginTime, stamp;
        float rate = 1f, volume = 1f, brightness = 0.5f;

        public static FFMpegAndroid GetInst()
        {
            return instance;
        }

        // Messages go to the ReceiveMsg component, as the player's native callbacks do.
        static void Send(string method, string msg)
        {
            EngineHost.Post(() => { ReceiveMsg r = Object.FindObjectOfType<ReceiveMsg>(); if (r != null) r.SendMessage(method, msg); });
        }

        double Total { get { return segments.Count * (double)SegmentSeconds; } }

        void Advance()
        {
            if (state == STARTED) time = System.Math.Min(time + System.Math.Max(0, Time.time - stamp) * rate, Total);
            stamp = Time.time;
        }

        void DurationsChanged()
        {
            Send("VideoError", "0,0,durations_changed");
        }

        public void Init()
        {
            Advance();
            segments.Clear();
            state = IDLE;
        }

        public void UsePlayList(string url, double beginTime)
        {
            this.beginTime = beginTime;
        }

        public void OpenUrl(string url)
        {
            Advance();
            segments.Clear();
            segments.AddRange(url.Split(new[] { "_timi_" }, System.StringSplitOptions.None));
            closed = prepared = false;
            time = beginTime;
            beginTime = 0;
            state = ASYNC_PREPARING;
            EngineHost.Post(() =>
            {
                if (state != ASYNC_PREPARING) return;
                Advance();
                prepared = true;
                state = STARTED;
                DurationsChanged();
                Send("TexSizeChanged", FrameSize);
                Send("PlaybackStateDidChanged", "");
            });
        }

        public void FFVideoPlay()
        {
            Advance();
            if (state == PAUSED) state = STARTED;
        }

        public void FFVideoPause()
        {
            Advance();
            if (state == STARTED) state = PAUSED;
        }

        public void FFVideoStop()
        {
            Advance();
            state = STOPPING;
            prepared = false;
            EngineHost.Post(() =>
            {
                if (state != STOPPING) return;
                state = IDLE;
                Send("PostDidShutdown", "");
            });
        }

        public int FFVideoPlayState()
        {
            Advance();
            return state;
        }

        public void SeekToSeconds(float secs)
        {
            Advance();
            time = System.Math.Max(0, System.Math.Min(secs, Total));
            Send("SeekComplete", "");
        }

        public double GetVideoCurrTime()
        {
            Advance();
            return time;
        }

        public float GetDuration()
        {
            return (float)Total;
        }

        public float FFGetOneDuration(int index)
        {
            return index < segments.Count ? SegmentSeconds : -1f;
        }

        // Every segment is fully cached; below -1 ends the list.
        public float FFGetCache(int index)
        {
            return index < segments.Count ? 1f : -2f;
        }

        public bool FFCacheAvailable(int index)
        {
            return index < segments.Count;
        }

        /// <summary>
        /// FFMpegPlayerCtrlCS.FFStatusType: -1 player ok, 0 cache (2 = all cached), 1 m3u8 ready, 3 rendering,
        /// 4 reached the end, 6 prepared, 8 durations count, 9 decode ok; the rest 0.
        /// </summary>
        public int FFStatus(int type)
        {
            Advance();
            bool open = state != IDLE && state != STOPPING;
            switch (type)
            {
                case -1: return open ? 1 : 0;
                case 0: return prepared ? 2 : 0;
                case 1: case 3: case 6: case 9: return open && prepared ? 1 : 0;
                case 4: return prepared && closed && time >= Total ? 1 : 0;
                case 8: return segments.Count;
                default: return 0;
            }
        }

        public void FFM3u8Add(string url)
        {
            Advance();
            if (url == "end") { closed = true; return; }
            segments.Add(url);
            DurationsChanged();
        }

        public long FFBeginGroup()
        {
            buttons.Clear();
            return 0;
        }

        public long FFCreateButtonGroup()
        {
            return 0;
        }

        public long FFCreateButton(long groupPtr, string url)
        {
            buttons.Add(url);
            return buttons.Count - 1;
        }

        /// <summary>
        /// Plays the button's video at once as a new playlist from 0; the game queues the rest of it.
        /// </summary>
        public void FFClickButton(long btnPtr, int jumpFlag)
        {
            if (btnPtr < 0 || btnPtr >= buttons.Count) return;
            Advance();
            segments.Clear();
            segments.Add(buttons[(int)btnPtr]);
            closed = false;
            time = 0;
            DurationsChanged();
        }

        public void FFPSetPlaybackRate(float rate)
        {
            Advance();
            this.rate = rate;
        }

        public float FFPGetPlaybackRate()
        {
            return rate;
        }

        public void FFSetVolume(float vol)
        {
            volume = vol;
        }

        public float FFGetVolume()
        {
            return volume;
        }

        public void FFSetBrightness(float bright)
        {
            brightness = bright;
        }

        public float FFGetBrightness()
        {
            return brightness;
        }
    }
}
