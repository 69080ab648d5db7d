/*
 * Struct holding a single uint field, so its size is four bytes.
 */
namespace FFmpeg.AutoGen
{
    public struct size_t
    {
        public uint value;
    }
}
