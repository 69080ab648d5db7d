/*
 * Texture system registered with SystemManager under id 9. The static Instance looks that service
 * up once and passes 86400 (24 × 3600) to OptimizeFiles. It then returns the
 * NetworkTextureManagerBase implementation, and Tick, Shutdown and Reset forward to it.
 * NetworkTextureData tracks one pending download: its URL, its callbacks, its WWW request and the
 * timestamps for queue and request time. CacheTextureData holds a loaded texture with a hit count
 * and its last use time.
 */
using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// 网络纹理管理类
    /// </summary>
    public class NetworkTextureManager : BaseSystem
    {
        private static NetworkTextureManager _Instance;

        private NetworkTextureManagerBase m_TextureInstance = new NetworkTextureManagerImpl();

        #region  public
        public NetworkTextureManager() : base(9u)
        {
        }

        public NetworkTextureManagerBase TextureInstance
        {
            get
            {
                return m_TextureInstance;
            }
        }

        public static NetworkTextureManagerBase Instance
        {
            get
            {
                if (_Instance == null)
                {
                    // Service 9 must be a NetworkTextureManager; otherwise the cast gives null and
                    // the next line throws.
                    _Instance = SystemManager.Instance.GetSystemService(9u) as NetworkTextureManager;
                    _Instance.TextureInstance.OptimizeFiles(24 * 3600);
                }

                // Callers receive the implementation, not the system object, and call the texture
                // API on it directly.
                return _Instance.TextureInstance;
            }
        }

        public override AsyncResult Init()
        {
            return AsyncResult.Complete;
        }

        public void Tick(float deltaTime)
        {
            // The call goes through the static Instance, so it reaches the implementation of the
            // service registered under id 9.
            NetworkTextureManager.Instance.Tick(deltaTime);
        }

        public override void Shutdown()
        {
            NetworkTextureManager.Instance.Shutdown();
        }

        public override void Reset()
        {
            NetworkTextureManager.Instance.Reset();
        }

        /// <summary>
        /// A download reports back through this with its URL, a success flag, the texture and the
        /// response headers.
        /// </summary>
        public delegate void DownloadTextureCallback(string url, bool isSuccess, Texture2D texture, Dictionary<string, string> headers);

        #endregion
    }

    public class NetworkTextureData
    {
        public string url;
        /// <summary>
        /// The constructor sets createTimeStamp. The code that starts the request must set
        /// requestStartTimeStamp; if it stays 0, the request cost equals the time since startup.
        /// </summary>
        public float createTimeStamp;
        public float requestStartTimeStamp;
        public bool persistanceData = false;
        public bool bundleResource = false;
        public bool isHeadFrame = false;
        /// <summary>
        /// Every callback waiting on this URL's download is kept here.
        /// </summary>
        public List<NetworkTextureManager.DownloadTextureCallback> callbackList = new List<NetworkTextureManager.DownloadTextureCallback>();
        public bool preload = false;
        public WWW www;

        public NetworkTextureData(string url)
        {
            this.url = url;
            this.createTimeStamp = Time.realtimeSinceStartup;
        }

        // 获取队列等待时间
        public float GetQueueTimeCost()
        {
            return Time.realtimeSinceStartup - this.createTimeStamp;
        }

        // 获取请求时间花费
        public float GetRequestTimeCost()
        {
            // For example, a request started at 12.0 s and read at 12.75 s gives 0.75 s.
            return Time.realtimeSinceStartup - this.requestStartTimeStamp;
        }

        public override string ToString()
        {
            return string.Format("url:{0}, createTimeStamp:{1}, requestStartTimeStamp:{2}, callbackList.Count:{3}", this.url, this.createTimeStamp, this.requestStartTimeStamp, this.callbackList.Count);
        }
    }

    public class CacheTextureData
    {
        public string url;
        public Texture2D texture;
        public float createTimeStamp;
        public float lastTimeStamp;
        public int hits;

        public CacheTextureData(string url, Texture2D texture)
        {
            this.url = url;
            this.texture = texture;
            this.createTimeStamp = Time.realtimeSinceStartup;
            this.lastTimeStamp = Time.realtimeSinceStartup;
        }

        public void CacheHits()
        {
            // Each hit increments the count and sets lastTimeStamp to the most recent use.
            ++hits;
            lastTimeStamp = Time.realtimeSinceStartup;
        }

        public void Reset()
        {
            if (texture != null)
            {
                // Destroy frees the Texture2D object itself. Nulling the field afterwards means a
                // second Reset will not destroy it again.
                GameObject.Destroy(texture);
                texture = null;
            }

            url = null;
            createTimeStamp = 0.0f;
            lastTimeStamp = 0.0f;
            hits = 0;
        }
    }

    public class CacheHeadFrame
    {
        public string headUrl;
        public int saveHeadTime;
    }
}
