/*
 * Plain data for video playback controls: press timing settings and time ranges, each carrying an
 * integer multiple.
 */
using System.Collections.Generic;
namespace brivetor
{
    public class VideoPlayPressRange {
        public double StartTime;
        public double EndTime;
        public int Multiple;
    }

    public class VideoPlayConfig {
        public double PressTriggerInterval;
        public int PressBaseTime;
        public int OneClickSeekTime;
        public List<VideoPlayPressRange> PressRangeArray;
    }
}
