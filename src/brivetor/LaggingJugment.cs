/*
 * Holds the playback stall state checked between samples: the last played position as text,
 * whether playback is stalled, when the stall began, and flags marking that the 10, 20, 60 and 90
 * second stall messages were sent. Reset returns every field to its start value for a new check.
 */
using UnityEngine;

namespace brivetor
{
    public class LaggingJugment
    {
        /// <summary>
        /// 上次检测时候视频播放到的毫秒
        /// </summary>
        public string played_duration = string.Empty;
        /// <summary>
        /// 是否在卡顿中
        /// </summary>
        public bool is_lagging = false;
        /// <summary>
        /// 开始卡顿时的时间
        /// </summary>
        public float lagging_time = 0;
        /// <summary>
        /// 卡顿10秒是否已经发送消息
        /// </summary>
        public bool sent_10_sec_message = false;
        /// <summary>
        /// 卡顿20秒是否已经发送消息
        /// </summary>
        public bool sent_20_sec_message = false;
        /// <summary>
        /// 卡顿90秒是否已经发送消息
        /// </summary>
        public bool sent_90_sec_message = false;
        /// <summary>
        /// 卡顿60秒是否已经发送消息
        /// </summary>
        public bool sent_60_sec_message = false;

        public void Reset()
        {
            this.played_duration = string.Empty;
            this.is_lagging = false;
            // The stall start time is set to the current realtime clock rather than 0, so elapsed
            // stall time is measured from this reset.
            this.lagging_time = Time.realtimeSinceStartup;
            this.sent_10_sec_message = false;
            this.sent_20_sec_message = false;
            this.sent_90_sec_message = false;
            this.sent_60_sec_message = false;
        }
    }
}
