using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    public class Timer
    {
        public uint TimerID;
        public float Interval;
        public bool Loop;
        public bool IsRunning;
        public TimerDelegate Callback;
        public float Elapsed;
    }

    /// <summary>
    /// Timers driven by GameFramework.Update, one UpdateTimers call per frame. A timer fires after
    /// Interval seconds of frame time; a looping one then starts over, any other one is removed.
    /// </summary>
    public class TimerModule
    {
        private List<Timer> m_Timers = new List<Timer>();
        private uint m_NextTimerID = 1;

        public Timer SetTimer(float InInterval, bool bLoop, TimerDelegate InTimerDelegate, bool InAutoStart = true)
        {
            Timer timer = new Timer();
            timer.TimerID = m_NextTimerID++;
            timer.Interval = InInterval;
            timer.Loop = bLoop;
            timer.Callback = InTimerDelegate;
            timer.IsRunning = InAutoStart;
            m_Timers.Add(timer);
            return timer;
        }

        public void ClearTimer(uint timerID)
        {
            m_Timers.RemoveAll(t => t.TimerID == timerID);
        }

        public void ClearTimer(TimerDelegate InTimerDelegate)
        {
            m_Timers.RemoveAll(t => t.Callback == InTimerDelegate);
        }

        public void ClearAllTimers()
        {
            m_Timers.Clear();
        }

        public void UpdateTimers()
        {
            // Walks a copy, so callbacks may set or clear timers; a timer cleared by an earlier
            // callback in this frame does not fire.
            List<Timer> timers = new List<Timer>(m_Timers);
            for (int i = 0; i < timers.Count; i++)
            {
                Timer timer = timers[i];
                if (!timer.IsRunning || !m_Timers.Contains(timer))
                {
                    continue;
                }

                timer.Elapsed += Time.deltaTime;
                if (timer.Elapsed < timer.Interval)
                {
                    continue;
                }

                if (timer.Loop)
                {
                    timer.Elapsed -= timer.Interval;
                }
                else
                {
                    m_Timers.Remove(timer);
                }

                if (timer.Callback != null)
                {
                    timer.Callback();
                }
            }
        }
    }
}
