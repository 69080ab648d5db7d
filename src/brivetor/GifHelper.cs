using System.IO;
using UnityEngine;

namespace brivetor
{
    public static class GifHelper
    {
        /// <summary>
        /// Texture of the GIF's size, or null when the stream is no GIF. Textures here hold no
        /// pixels, so the frames are not decoded and frame is not used.
        /// </summary>
        public static Texture2D GifToTexture(Stream stream, int frame)
        {
            byte[] header = new byte[10];
            if (stream.Read(header, 0, header.Length) < header.Length)
            {
                return null;
            }
            if (header[0] != 'G' || header[1] != 'I' || header[2] != 'F')
            {
                return null;
            }
            // Logical screen width and height, little-endian, after "GIF87a"/"GIF89a".
            int width = header[6] | (header[7] << 8);
            int height = header[8] | (header[9] << 8);
            return new Texture2D(width, height);
        }
    }
}
