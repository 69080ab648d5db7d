// Stands in for the Unity engine: WWW and UnityWebRequest. Local paths and file:// URLs complete at once; there is
// no network, so other URLs fail at once with an error.
using System;
using System.Collections.Generic;
using System.IO;
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
    }
    internal static class LocalFetch
    {
        internal static byte[] Read(string url, out string error)
        {
            error = null;
            string path = url;
            if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) path = new Uri(url).LocalPath;
            else if (url.Contains("://")) { error = "Cannot resolve destination host"; return new byte[0]; }
            try { return File.ReadAllBytes(path); }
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
            m_bytes = LocalFetch.Read(url, out string e);
            error = e;
            m_tex = null;
        }
        public string url { get; private set; }
        public bool isDone { get { return true; } }
        public string error { get; private set; }
        public byte[] bytes { get { return m_bytes; } }
        public int size { get { return m_bytes.Length; } }
        public string text { get { return new System.Text.UTF8Encoding(false).GetString(m_bytes).TrimStart('\uFEFF'); } }
        public Texture2D texture { get { return error != null ? null : m_tex ?? (m_tex = new Texture2D(2, 2)); } }
        public Texture2D textureNonReadable { get { return texture; } }
        public AssetBundle assetBundle { get { return null; } }
        public Dictionary<string, string> responseHeaders { get { return new Dictionary<string, string>(); } }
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
