/*
 * Declares plain enums for video alpha packing, Android player backend, error codes and streaming
 * file formats.
 */
namespace RenderHeads.Media.AVProVideo
{
    public enum AlphaPacking
    {
        None = 0,
        TopBottom = 1,
        LeftRight = 2,
    }

    public static class Android
    {
        /// <summary>
        /// Starts at 1, so default(VideoApi) is 0, which matches no member.
        /// </summary>
        public enum VideoApi
        {
            MediaPlayer = 1,
            ExoPlayer = 2,
        }
    }

    public enum ErrorCode
    {
        None = 0,
        LoadFailed = 100,
        DecodeFailed = 200,
    }

    public enum FileFormat
    {
        Unknown = 0,
        HLS = 1,
        DASH = 2,
        SmoothStreaming = 3,
    }
}
