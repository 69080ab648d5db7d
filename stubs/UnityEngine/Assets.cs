// Stands in for part of the Unity engine: art assets (textures, sprites, sounds, materials, fonts, meshes): blank placeholders, nothing drawn.
using System.IO;
using System.IO.Compression;
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode;
        public TextureWrapMode wrapMode;
        /// <summary>
        /// Always zero here, while Unity returns the texture's native graphics handle.
        /// </summary>
        public System.IntPtr GetNativeTexturePtr() { return System.IntPtr.Zero; }
    }

    // Keeps its pixels (RGBA) so reads, writes and PNG output work; nothing renders into it.
    public class Texture2D : Texture
    {
        Color[] px;
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }
        Color[] Pixels { get { if (px == null || px.Length != width * height) px = new Color[width * height]; return px; } }
        /// <summary>
        /// Out-of-range coordinates are always clamped here, whereas Unity clamps or repeats them
        /// according to wrapMode.
        /// </summary>
        public Color GetPixel(int x, int y)
        {
            if (width == 0 || height == 0) return Color.clear;
            return Pixels[System.Math.Clamp(y, 0, height - 1) * width + System.Math.Clamp(x, 0, width - 1)];
        }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) Pixels[y * width + x] = c; }
        public Color GetPixelBilinear(float u, float v)
        {
            float x = u * width - 0.5f, y = v * height - 0.5f;
            int x0 = (int)System.Math.Floor(x), y0 = (int)System.Math.Floor(y);
            float fx = x - x0, fy = y - y0;
            Color a = Mix(GetPixel(x0, y0), GetPixel(x0 + 1, y0), fx), b = Mix(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), fx);
            return Mix(a, b, fy);
        }
        static Color Mix(Color a, Color b, float t) { return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t); }
        public Color32[] GetPixels32() { Color32[] r = new Color32[Pixels.Length]; for (int i = 0; i < r.Length; i++) r[i] = px[i]; return r; }
        public void SetPixels32(Color32[] colors) { for (int i = 0; i < colors.Length && i < Pixels.Length; i++) px[i] = colors[i]; }
        // Nothing is drawn, so the screen has nothing to read: the pixels stay as they are.
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
        public void Compress(bool highQuality) { }
        /// <summary>
        /// Ignores its data, so the pixels stay as they were, unlike Unity, which fills the texture
        /// from the bytes.
        /// </summary>
        public void LoadRawTextureData(byte[] data) { }
        // Decodes a PNG or JPG into its pixels (Unity's rows run from the bottom); false for other data.
        public bool LoadImage(byte[] data)
        {
            StbImageSharp.ImageResult img;
            try { img = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha); }
            catch (System.Exception) { return false; }
            width = img.Width;
            height = img.Height;
            px = new Color[width * height];
            for (int i = 0; i < px.Length; i++)
                px[(height - 1 - i / width) * width + i % width] = new Color32(img.Data[4 * i], img.Data[4 * i + 1], img.Data[4 * i + 2], img.Data[4 * i + 3]);
            return true;
        }
        public byte[] EncodeToPNG()
        {
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Fastest, true))
                for (int y = height - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    for (int x = 0; x < width; x++) { Color32 c = Pixels[y * width + x]; z.Write(new byte[] { c.r, c.g, c.b, c.a }, 0, 4); }
                }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            Chunk(png, "IHDR", new byte[] { (byte)(width >> 24), (byte)(width >> 16), (byte)(width >> 8), (byte)width, (byte)(height >> 24), (byte)(height >> 16), (byte)(height >> 8), (byte)height, 8, 6, 0, 0, 0 });
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static void Chunk(MemoryStream s, string type, byte[] data)
        {
            byte[] b = new byte[data.Length + 4];
            for (int i = 0; i < 4; i++) b[i] = (byte)type[i];
            data.CopyTo(b, 4);
            uint crc = 0xFFFFFFFF;
            foreach (byte x in b) { crc ^= x; for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1; }
            crc = ~crc;
            s.Write(new byte[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length }, 0, 4);
            s.Write(b, 0, b.Length);
            s.Write(new byte[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc }, 0, 4);
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active;
        /// <summary>
        /// Each call makes a new texture and release does nothing, whereas Unity reuses textures
        /// from a pool.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture { width = width, height = height }; }
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public class Sprite : Object
    {
        public Texture2D texture;
        /// <summary>
        /// Keeps only the texture: the rect and pivot are dropped, though Unity's sprite stores
        /// both.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture }; }
    }

    public class AudioClip : Object { public float length; }
    public class AnimationClip : Object { public float length; }
    public class Font : Object { }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public void SetTexture(string name, Texture value) { }
        public void SetFloat(string name, float value) { }
        public void SetColor(string name, Color value) { }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
    }
}
