/*
 * Formats a count of seconds as a clock string; negative counts are clamped to zero and print as
 * 00:00.
 */
namespace brivetor
{
    public static class TimeUtil
    {
        /// <summary>
        /// "mm:ss", or "h:mm:ss" from one hour on; e.g. 75 gives "01:15", 3725 gives "1:02:05".
        /// </summary>
        public static string GetTimeFormat(int seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            int hours = seconds / 3600;
            int minutes = seconds % 3600 / 60;
            int secs = seconds % 60;
            // Hours are not padded, so 36000 seconds gives 10:00:00.
            if (hours > 0)
            {
                return string.Format("{0}:{1:D2}:{2:D2}", hours, minutes, secs);
            }
            return string.Format("{0:D2}:{1:D2}", minutes, secs);
        }
    }
}
