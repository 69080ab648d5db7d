/*
 * Keeps network textures at three levels: an in-memory dictionary of Texture2D objects, files in a
 * shared cache directory named by the URL's string hash, and a queue of URLs still to fetch.
 * DownloadTexture and DownloadTextureFromBundle check these levels in that order. On a memory or
 * disk hit they call the callback at once. Otherwise they attach the callback to an entry already
 * queued or add a new one. The fetching itself is left to overrides of Tick, Update and
 * checkPendingList, which can report through DoCallbacks, persist through SaveTexture or SaveFile,
 * and record failures with AddFailCounter. Per-URL reference counts decide when a cached texture
 * may be destroyed.
 */
namespace brivetor
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using UnityEngine;

	public class NetworkTextureManagerBase : INetworkTextureManager
	{
		protected static bool					LogDebug = true;
		public static bool						EnableCacheCounter = true;
		/// <summary>
		/// The eight-byte PNG file signature, compared byte by byte in IsTextureBytesValid.
		/// </summary>
		private static readonly int[]			PNG_HEADER = { 137, 80, 78, 71, 13, 10, 26, 10 };
		private const int						OPTIMIZE_SECONDS_ABOVE_DEFAULT = 604800;// 7 * 24 * 60 * 60;
		private const string					TEXTURE_DIR = "Cache/NTexture";
		/// <summary>
		/// Static, so every manager instance shares one cache directory, built lazily by
		/// GetCacheDirPath.
		/// </summary>
		private static string					m_CacheDirPath = null;
		protected const int						MAX_THREAD_COUNT = 4;
		protected const int                     IGNORE_DOWNLOAD_ERROR_COUNT = 3;

		protected int							m_CacheHits = 0;
		protected int							m_CacheMiss = 0;
		/// <summary>
		/// Count of holders per URL. With EnableCacheCounter set, a texture is destroyed only when
		/// its count reaches zero.
		/// </summary>
		protected Dictionary<string, int>		m_UrlReferenceCounter = new Dictionary<string, int>();
        /// <summary>
        /// Failures per URL. Once a URL has more than IGNORE_DOWNLOAD_ERROR_COUNT failures, both
        /// download entry points refuse it.
        /// </summary>
        protected Dictionary<string, int>       m_UrlDownloadFailCounter = new Dictionary<string, int>();
        /// <summary>
        /// Every URL queued by Preload or AddToPendingList, with its callbacks. Nothing here
        /// removes entries except Reset, so a queued URL keeps collecting callbacks.
        /// </summary>
        protected Dictionary<string, NetworkTextureData>		m_AllNetworkTextureDict = new Dictionary<string, NetworkTextureData>();
		/// <summary>
		/// URLs in first-in, first-out order, because new ones are always appended with AddLast.
		/// </summary>
		protected LinkedList<string>							m_PendingNetworkTextureDataList = new LinkedList<string>();
		/// <summary>
		/// In-memory cache keyed by URL. Local-file loads fill it through SetCache.
		/// </summary>
		protected Dictionary<string, CacheTextureData> m_TextureCaches = new Dictionary<string, CacheTextureData>();

        public NetworkTextureManagerBase()
		{
		}

        /// <summary>
        /// Queues a URL with no callback only when no file for it exists on disk and it is not
        /// already queued. The ContainsKey check also keeps the Dictionary.Add below from throwing
        /// on a duplicate key.
        /// </summary>
        public virtual void Preload(string url, bool isBundle = false)
        {
            if (!HasPersistant(url)) // 本地没有
            {
                if (!m_AllNetworkTextureDict.ContainsKey(url)) // 下载队列没有
                {
					if (LogDebug)
					{
					}
                    NetworkTextureData data = new NetworkTextureData(url);
                    data.persistanceData = true;
                    data.preload = true;
                    data.bundleResource = isBundle;
                    m_PendingNetworkTextureDataList.AddLast(url);
                    m_AllNetworkTextureDict.Add(url, data);
                }
            }
        }

        /// <summary>
        /// A cached entry counts as a hit even if its texture is null; the callback then gets
        /// success false. The callback runs synchronously, and the entry's hit counter is bumped
        /// only when a callback was given.
        /// </summary>
        protected virtual bool CheckCacheUrl(string url, NetworkTextureManager.DownloadTextureCallback callback)
		{
			bool hit = false;
			if (m_TextureCaches.ContainsKey(url))
			{
				if (callback != null)
				{
					//It may have the conflicts between the pool and UI if we use NetworkTexture cache without using cloned Textures
					//If we clone a texture some Android System may lost the data of  the texture, 
					//we should contror the life circle the texture(Destory it after Unused!!!).
					if (LogDebug)
					{
					}
					Texture2D cacheTexture = m_TextureCaches[url].texture;
					callback(url, cacheTexture != null, cacheTexture, null);
					m_TextureCaches[url].CacheHits();
				}
				hit = true;
			}

			return hit;
		}

        /// <summary>
        /// Loads from the disk cache, either as a decoded image or as an asset bundle. It stores
        /// the texture with SetCache and reads it back through GetCache, which also bumps the new
        /// entry's hit counter. Later requests then hit memory instead of disk.
        /// </summary>
        protected virtual bool CheckLocalUrl(string url, NetworkTextureManager.DownloadTextureCallback callback, bool isBundleResource)
		{
			bool hit = false;
			Texture2D texture = null;
			if (isBundleResource? ReadTextureFromBundle(url, out texture): ReadTexture(url, out texture))
			{
				if (LogDebug)
				{
				}
				SetCache(url, texture);
				texture = GetCache(url);
				if (callback != null)
				{
					callback(url, texture != null, texture, null);
				}
				hit = true;
			}
			return hit;
		}

		/// <summary>
		/// Joins a URL that is already queued. The same delegate is added only once, so it is
		/// called once even if requested twice. List.Contains compares delegates by target and
		/// method.
		/// </summary>
		protected virtual bool CheckDownloadingUrl(string url, NetworkTextureManager.DownloadTextureCallback callback)
		{
			if (m_AllNetworkTextureDict.ContainsKey(url))
			{
				if (callback != null)
				{
					if (LogDebug)
					{
					}
					NetworkTextureData data = m_AllNetworkTextureDict[url];
					if (!data.callbackList.Contains(callback))
					{
						data.callbackList.Add(callback);
					}
				}

				return true;
			}

			return false;
		}

        /// <summary>
        /// Must only run after CheckDownloadingUrl has returned false, because Dictionary.Add
        /// throws if the URL is already queued. A null callback is stored as is; DoCallbacks skips
        /// it later.
        /// </summary>
        protected virtual bool AddToPendingList(string url, NetworkTextureManager.DownloadTextureCallback callback, bool bundleResource, bool persistanceData, bool isHeadFrame)
		{
			if (LogDebug)
			{
			}

			// 没有队列中
            NetworkTextureData data = new NetworkTextureData(url);
			data.callbackList.Add(callback);
            data.persistanceData = persistanceData;
            data.bundleResource = bundleResource;
            data.isHeadFrame = isHeadFrame;
			m_PendingNetworkTextureDataList.AddLast(url);
			m_AllNetworkTextureDict.Add(url, data);

			return true;
		}

		/// <summary>
		/// Same lookup order as DownloadTexture, but a local hit is read as an asset bundle and the
		/// queued entry is flagged bundleResource. Empty URLs are rejected without logging.
		/// </summary>
		public bool DownloadTextureFromBundle(string url, NetworkTextureManager.DownloadTextureCallback callback, ref bool cacheHit, bool persistanceData = true)
		{
			if (string.IsNullOrEmpty(url))
			{
				return false;
			}
			if (LogDebug)
			{
			}

			// For example, four recorded failures give 4 > 3, so the request returns false.
			// cacheHit is then left as the caller passed it.
			int counter = GetFailCounter(url);
			if (counter > IGNORE_DOWNLOAD_ERROR_COUNT)
            {
				return false;
            }

			cacheHit = false;

			if (CheckCacheUrl(url, callback))
			{
				++m_CacheHits;
				cacheHit = true;
			}
			else if (CheckLocalUrl(url, callback, true))
			{
				++m_CacheHits;
				cacheHit = true;
			}
			else if (CheckDownloadingUrl(url, callback))
			{
				// Joining a queued download counts as a hit in the statistics, but cacheHit stays
				// false because no texture was delivered yet.
				++m_CacheHits;
			}
			else // 不存在则放入等待队列
			{
				AddToPendingList(url, callback, true, persistanceData, false);
				++m_CacheMiss;
			}

			return true;
		}

        /// <summary>
        /// Returns false only for an empty URL or one past the failure limit; every other path
        /// returns true. cacheHit is true only when the callback already ran from memory or from
        /// disk.
        /// </summary>
        public bool DownloadTexture(string url, NetworkTextureManager.DownloadTextureCallback callback, ref bool cacheHit, bool persistanceData = true, bool isHeadFrame = false)
		{
			if (string.IsNullOrEmpty(url))
			{
                Debug.LogError("[DownloadTexture + IsNullOrEmpty(url)==true!!!   url= " + url);
				return false;
			}
			if (LogDebug)
			{
			}

            int counter = GetFailCounter(url);
            if (counter > IGNORE_DOWNLOAD_ERROR_COUNT)
            {
                return false;
            }

			cacheHit = false;

			if (CheckCacheUrl(url, callback))
			{
				++m_CacheHits;
				cacheHit = true;
			}
			else if (CheckLocalUrl(url, callback, false))
			{
				++m_CacheHits;
				cacheHit = true;
			}
			else if (CheckDownloadingUrl(url, callback))
			{
				++m_CacheHits;
			}
			else // 不存在则放入等待队列
			{
				AddToPendingList(url, callback, false, persistanceData, isHeadFrame);
				++m_CacheMiss;
			}

			return true;
		}

		/// <summary>
		/// Tick, Update and checkPendingList do nothing at this level; the download work is meant
		/// to be placed in them.
		/// </summary>
		public virtual void Tick(float deltaTime)
        {
        }

        public virtual IEnumerator Update()
        {
            yield break;
        }

		public virtual void checkPendingList()
		{
		}

		/// <summary>
		/// Drops every queued and in-flight entry without calling its callbacks, then empties the
		/// memory cache through Clear. Reference and failure counts survive; Shutdown clears those
		/// too.
		/// </summary>
		public virtual void Reset()
		{
			PrintStats();
			m_PendingNetworkTextureDataList.Clear();
			m_AllNetworkTextureDict.Clear();

			Clear();
		}

        public virtual void Shutdown()
        {
            Reset();
            m_UrlReferenceCounter.Clear();
            m_UrlDownloadFailCounter.Clear();
        }

        public virtual bool HasPenddingTask()
		{
			return m_PendingNetworkTextureDataList.Count > 0;
		}

		/// <summary>
		/// The size is read once before the loop. A callback reports success only when isSuccess is
		/// true and the texture is non-null.
		/// </summary>
		protected void DoCallbacks(NetworkTextureData data, bool isSuccess, Texture2D texture, Dictionary<string, string> headers)
		{
			if (data == null)
			{
				return;
			}

			if (data.callbackList != null && data.callbackList.Count > 0)
			{
				int size = data.callbackList.Count;
				for (int i = 0; i < size; ++i)
				{
					NetworkTextureManager.DownloadTextureCallback callback = data.callbackList[i];
					if (callback != null)
					{
						// texture会被cache persistanceData , 这里绝对不能destroy 否则会引发未知问题
						callback(data.url, isSuccess && texture != null, texture, headers);
					}
				}
			}
		}

        /// <summary>
        /// Returns 0 when the headers or the key are missing. int.Parse throws on text that is not
        /// a number or that overflows an int.
        /// </summary>
        protected int GetHeaderInt(string key, Dictionary<string, string> headers)
        {
            string value = null;
            if (headers != null && headers.ContainsKey(key))
            {
                value = headers[key];
            }

            if (value == null)
            {
                return 0;
            }

            return int.Parse(value);
        }

        protected string GetHeaderString(string key, Dictionary<string, string> headers)
        {
            string value = null;
            if (headers != null && headers.ContainsKey(key))
            {
                value = headers[key];
            }

            return value;
        }

        /// <summary>
        /// Bumps the entry's hit counter on every read, so CheckLocalUrl's read-back also counts.
        /// </summary>
        public Texture2D GetCache(string url)
		{
			if (m_TextureCaches.ContainsKey(url))
			{
				m_TextureCaches[url].CacheHits();
				return m_TextureCaches[url].texture;
			}
			
			return null;
		}

		/// <summary>
		/// Updates the texture in an existing entry instead of adding a new one, since Add would
		/// throw on a duplicate key.
		/// </summary>
		public bool SetCache(string url, Texture2D texture)
		{
			if (string.IsNullOrEmpty(url))
			{
				return false;
			}

			if (m_TextureCaches.ContainsKey(url))
			{
				m_TextureCaches[url].texture = texture;
			}
			else
			{
				m_TextureCaches.Add(url, new CacheTextureData(url, texture));
			}

			return true;
		}

		/// <summary>
		/// Removes only the first matching delegate. The URL stays queued even when no callbacks
		/// remain. Returns false if the URL is not queued or the callback is not registered.
		/// </summary>
		public bool CancelDownTexture(string url, NetworkTextureManager.DownloadTextureCallback targetCallback)
		{
			if (m_AllNetworkTextureDict.ContainsKey(url))
			{
                NetworkTextureData data = m_AllNetworkTextureDict[url];
                if (data != null && data.callbackList!=null && data.callbackList.Contains(targetCallback))
                {
                    data.callbackList.Remove(targetCallback);
                    return true;
                }
			}

			return false;
		}

		/// <summary>
		/// Does nothing while EnableCacheCounter is off. Calling it twice on a new URL leaves a
		/// count of 2.
		/// </summary>
		public void AddReference(string url)
		{
			if (EnableCacheCounter)
			{
				if (LogDebug)
				{
				}
				int refCount = 0;
				if (m_UrlReferenceCounter.TryGetValue(url, out refCount))
				{
					m_UrlReferenceCounter[url] = refCount + 1;
				}
				else
				{
					m_UrlReferenceCounter.Add(url, 1);
				}
			}
		}

		public int GetReference(string url)
		{
			int refCount = 0;
			m_UrlReferenceCounter.TryGetValue(url, out refCount);
			return refCount;
		}

		/// <summary>
		/// From 3 the count drops to 2 and is stored. From 1, or for an unknown URL (0 gives -1),
		/// the cached texture is destroyed and removed, and the URL is left with a count of 0.
		/// </summary>
		public void RemoveReference(string url)
		{
			if (EnableCacheCounter)
			{
				int refCount = 0;
				m_UrlReferenceCounter.TryGetValue(url, out refCount);
				if (LogDebug)
				{
				}
				--refCount;
				if (refCount <= 0)
				{
					m_UrlReferenceCounter.Remove(url);

					CacheTextureData cachedData = null;
					if (m_TextureCaches.TryGetValue(url, out cachedData))
					{
						if (cachedData.texture != null)
						{
                            UnityEngine.Object.Destroy(cachedData.texture);
						}
						m_TextureCaches.Remove(url);
					}
					m_UrlReferenceCounter[url] = 0;
				}
				else
				{
					m_UrlReferenceCounter[url] = refCount;
				}
			}
		}

		/// <summary>
		/// Destroys textures whose count is zero, or all of them when counting is off. It then
		/// empties the whole cache, so entries still referenced are dropped without being
		/// destroyed. Always returns true.
		/// </summary>
		public bool Clear()
		{
            List<string> toDestroyList = new List<string>();
            foreach (KeyValuePair<string, CacheTextureData> kvp in m_TextureCaches)
            {
                CacheTextureData data = kvp.Value;
                if (data.texture != null)
                {
                    if (!EnableCacheCounter || GetReference(data.url) == 0)
                    {
                        UnityEngine.Object.Destroy(data.texture);
                        data.texture = null;
                        m_UrlReferenceCounter.Remove(data.url);
                        toDestroyList.Add(data.url);
                    }
                }
            }

			// clear all textures from cache
            int count = toDestroyList.Count;
            for (int i = 0; i < count; ++i)
			{
				m_TextureCaches.Remove(toDestroyList[i]);
			}

			// Also drops the referenced entries that the loop above skipped.
			m_TextureCaches.Clear();
			Debug.LogError("GC=====Clear===========");
			ResourcesMgr.Gc(false);
			return true;
		}

		/// <summary>
		/// A value of 0 selects the seven-day default. A negative value makes every file old
		/// enough, so all are deleted.
		/// </summary>
		public void OptimizeFiles(int secondsBefore = 0)
		{
			if (secondsBefore == 0)
			{
				secondsBefore = OPTIMIZE_SECONDS_ABOVE_DEFAULT;
			}

			string dirPath = GetCacheDirPath();
			try
			{
				string[] files = Directory.GetFiles(dirPath);
				if (files != null)
				{
					StringBuilder sb = null;
					if (LogDebug)
					{
						sb = new StringBuilder(string.Format("NetworkTextureManager OptimizeFiles that {0} seconds before\n", secondsBefore));
					}

					int count = 0;
					for (int i = 0; i < files.Length; ++i)
					{
						string filePath = files[i];
						DateTime fileLastCreateTime = File.GetCreationTime(filePath);
						// Age is measured from the file's creation time, in local time.
						if ((DateTime.Now - fileLastCreateTime).TotalSeconds > secondsBefore)
						{
							if (LogDebug)
							{
								sb.AppendLine(string.Format("\t{0:10}{1}", fileLastCreateTime, filePath));
							}
							File.Delete(filePath);
							++count;
						}
					}

					if (LogDebug)
					{
					}
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Builds the cache size, hit and miss totals, pending count, and one line per cached URL
		/// with its reference count.
		/// </summary>
		public virtual void PrintStats()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(string.Format("NetworkTextureManager PrintStats: {0} Texture Cached, {1} Hits, {2} Miss\n", m_TextureCaches.Count, m_CacheHits, m_CacheMiss));
			sb.Append(string.Format("Pendding Count: {0}\n", m_PendingNetworkTextureDataList.Count));
			foreach (KeyValuePair<string, CacheTextureData> pair in m_TextureCaches)
			{
				CacheTextureData data = pair.Value;
				sb.Append(string.Format("\t{0}\t{1}\n", GetReference(data.url), data.url));
			}
		}

		/// <summary>
		/// Always writes PNG bytes to the hashed path. IO errors are swallowed and reported only as
		/// false.
		/// </summary>
		protected bool SaveTexture(Texture2D texture, string url)
		{
			bool saveResult = false;
			if (texture != null && !string.IsNullOrEmpty(url))
			{
				byte[] buffer = texture.EncodeToPNG();
				string filePath = GetCacheFilePath(url);
				try
				{
					File.WriteAllBytes(filePath, buffer);
					saveResult = true;
				}
				catch (Exception)
				{

				}
			}

			return saveResult;
		}

        /// <summary>
        /// Writes the given bytes unchanged to the same hashed path that ReadTexture and
        /// ReadTextureFromBundle read.
        /// </summary>
        protected bool SaveFile(byte[] bytes, string url)
        {
            bool saveResult = false;
            if (bytes != null && !string.IsNullOrEmpty(url))
            {
                string filePath = GetCacheFilePath(url);
                try
                {
                    File.WriteAllBytes(filePath, bytes);
                    saveResult = true;
                }
                catch (Exception)
                {

                }
            }

            return saveResult;
        }

        /// <summary>
        /// Checks only that the file exists; its contents are checked only when it is read.
        /// </summary>
        protected bool HasPersistant(string url)
        {
            string filePath = GetCacheFilePath(url);
            return File.Exists(filePath);
        }

		/// <summary>
		/// Accepts a JPEG start-of-image marker (0xFF 0xD8) with at least three bytes, or the full
		/// PNG signature with at least nine bytes.
		/// </summary>
		private bool IsTextureBytesValid(byte[] bytes)
		{
            if (bytes != null)
            {
                if (bytes.Length > 2 && bytes[0] == 0xff && bytes[1] == 0xd8)
                {
                    return true;
                }

                if (bytes.Length > 8)
                {
                    bool valid = true;
                    for (int i = 0; i < PNG_HEADER.Length; ++i)
                    {
                        if (bytes[i] != PNG_HEADER[i])
                        {
                            valid = false;
                            break;
                        }
                    }
                    if (valid)
                    {
                        return valid;
                    }
                }
            }

            return false;
		}

		protected bool ReadTexture(string url, out Texture2D texture)
		{
			bool readResult = false;
			texture = null;
			if (!string.IsNullOrEmpty(url))
			{
				string filePath = GetCacheFilePath(url);
				try
				{
					if (File.Exists(filePath))
					{
						// Only a file with a JPEG or PNG header that decodes counts as a local
						// hit. Anything else is not a hit, so the URL is downloaded again.
						byte[] buffer = File.ReadAllBytes(filePath);
                        // 检测包头有没有问题
                        if (buffer != null && IsTextureBytesValid(buffer))
                        {
							// The 2x2 size is only a starting size. LoadImage resizes the texture
							// to the decoded image.
							texture = new Texture2D(2, 2, TextureFormat.RGB24, false);
							readResult = texture.LoadImage(buffer);
							if (readResult)
							{
								// Compress(false) uses the faster, lower-quality compression once
								// decoding has succeeded.
								texture.Compress(false);
							}
							else
							{
								UnityEngine.Object.Destroy(texture);
								texture = null;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}

			return readResult;
		}

		protected bool ReadTextureFromBundle(string url, out Texture2D texture)
		{
			bool readResult = false;
			texture = null;
			if (!string.IsNullOrEmpty(url))
			{
				string filePath = GetCacheFilePath(url);
				try
				{
					if (File.Exists(filePath))
					{
						readResult = true;
                        ResourcesMgr.Instance.CurABCount++;
                        // CurABCount is raised around the load. Unload(false) frees the bundle but
                        // keeps the assets already loaded, so the texture stays usable.
                        AssetBundle bundle = AssetBundle.LoadFromFile(filePath);
                        if (bundle != null)
                        {
                            texture = bundle.mainAsset as Texture2D;
							bundle.Unload(false);
						}
						ResourcesMgr.Instance.CurABCount--;
					}
				}
				catch (Exception)
				{
					return readResult;
				}
			}

			return readResult;
		}

		/// <summary>
		/// The file name is the decimal string hash of the URL, so two URLs with equal hashes share
		/// one file.
		/// </summary>
		protected string GetCacheFilePath(string url)
		{
			string strFileName = url.GetHashCode().ToString();
			return string.Format("{0}/{1}", GetCacheDirPath(), strFileName);
		}

		public static string GetCacheDirPath()
		{
			if (string.IsNullOrEmpty(m_CacheDirPath))
			{
				string rootDocPath = Utility.GetDocumentPath();
				// Adds a slash only when the document path lacks one, to avoid a doubled
				// separator.
				m_CacheDirPath = rootDocPath.EndsWith("/") ? rootDocPath + TEXTURE_DIR : rootDocPath + "/" + TEXTURE_DIR;
				try
				{
					// A failure to create the directory is ignored. The path is still cached and
					// returned.
					Directory.CreateDirectory(m_CacheDirPath);
				}
				catch (Exception)
				{

				}
			}

			return m_CacheDirPath;
		}

        /// <summary>
        /// Each call adds one. The failure limit then refuses the URL until ClearFailCounters or
        /// Shutdown empties these counts.
        /// </summary>
        public void AddFailCounter(string url)
        {
            if (LogDebug)
            {
            }
            int counter = 0;
            m_UrlDownloadFailCounter.TryGetValue(url, out counter);
            m_UrlDownloadFailCounter[url] = counter+1;
        }

        public int GetFailCounter(string url)
        {
            int counter = 0;
            m_UrlDownloadFailCounter.TryGetValue(url, out counter);
            return counter;
        }

        public void ClearFailCounters()
        {
            m_UrlDownloadFailCounter.Clear();
        }
    }
}
