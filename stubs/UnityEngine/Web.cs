// Stands in for the Unity engine: WWW and UnityWebRequest. Local paths and file:// URLs complete at once. There is no
// network: an http(s) URL is read from the folder the setting BRIVETOR_WEB names (<host>/<path> under it), with the
// headers a server sends (an image's type from its extension); without the setting or the file it fails at once as
// offline.
using System;
using System.Collections.Generic;
using System.IO;
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Always done at full progress, since every request here completes inside its own call,
        /// where Unity's operations run over frames.
        /// </summary>
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
    }
    internal static class LocalFetch
    {
        internal static byte[] Read(string url, out string error)
        {
            return Read(url, out error, new Dictionary<string, string>());
        }
        internal static byte[] Read(string url, out string error, Dictionary<string, string> headers)
        {
            error = null;
            string path = url, web = Environment.GetEnvironmentVariable("BRIVETOR_WEB");
            bool http = url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) path = new Uri(url).LocalPath;
            else if (http && !string.IsNullOrEmpty(web))
            {
                Uri u = new Uri(url);
                path = Path.Combine(web, u.Host, Uri.UnescapeDataString(u.AbsolutePath).TrimStart('/'));
            }
            if (url.Contains("://") && !url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) && !File.Exists(path))
            {
                error = "Cannot resolve destination host";
                return new byte[0];
            }
            try
            {
                byte[] b = File.ReadAllBytes(path);
                if (http)
                {
                    headers["STATUS"] = "HTTP/1.1 200 OK";
                    headers["CONTENT-LENGTH"] = b.Length.ToString();
                    string ext = Path.GetExtension(path).ToLowerInvariant();
                    headers["CONTENT-TYPE"] = ext == ".png" ? "image/png" : ext == ".jpg" || ext == ".jpeg" ? "image/jpeg" : "application/octet-stream";
                }
                return b;
            }
            catch (Exception) { error = "Couldn't open file " + path; return new byte[0]; }
        }
    }

    public class WWW : IDisposable
    {
        byte[] m_bytes;
        Texture2D m_tex;
        public WWW(string url) { InitWWW(url, null, null); }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers) { InitWWW(url, postData, headers); }
        public void InitWWW(string url, byte[] postData, Dictionary<string, string> iHeaders)
        {
            this.url = url;
            m_bytes = LocalFetch.Read(url, out string e, responseHeaders);
            error = e;
            m_tex = null;
        }
        public string url { get; private set; }
        public bool isDone { get { return true; } }
        public string error { get; private set; }
        public byte[] bytes { get { return m_bytes; } }
        public int size { get { return m_bytes.Length; } }
        public string text { get { return new System.Text.UTF8Encoding(false).GetString(m_bytes).TrimStart('\uFEFF'); } }
        public Texture2D texture { get { return error != null ? null : m_tex ?? LoadTexture(); } }
        Texture2D LoadTexture() { m_tex = new Texture2D(2, 2); m_tex.LoadImage(m_bytes); return m_tex; }
        public Texture2D textureNonReadable { get { return texture; } }
        /// <summary>
        /// Always null in this stub; Unity's WWW builds a bundle from the downloaded bytes.
        /// </summary>
        public AssetBundle assetBundle { get { return null; } }
        public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();
        public void Dispose() { }
        public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? ""); }
    }
}
namespace UnityEngine.Networking
{
    public class DownloadHandler { public byte[] data { get; internal set; } public string text { get { return System.Text.Encoding.UTF8.GetString(data ?? new byte[0]); } } }
    public class UnityWebRequest : IDisposable
    {
        public string url { get; private set; }
        public string error { get; private set; }
        public bool isError { get { return error != null; } }
        public DownloadHandler downloadHandler { get; } = new DownloadHandler();
        public static UnityWebRequest Get(string uri) { return new UnityWebRequest { url = uri }; }
        public AsyncOperation Send()
        {
            downloadHandler.data = LocalFetch.Read(url, out string e);
            error = e;
            return new AsyncOperation();
        }
        public void Dispose() { }
    }
}
