/*
 * Downloads textures with Unity WWW requests, keeping at most four active requests in wwwCaches
 * and reusing finished ones through wwwRecyclePool. checkPendingList starts an Update coroutine
 * when URLs wait in the pending list; Update takes the first URL through ProcessPendingList, which
 * attaches a WWW to that URL's entry in m_AllNetworkTextureDict and drops the URL from the queue.
 * After the request completes, ProcessReceivedList decodes the result as an asset bundle, a GIF or
 * a plain texture, stores and caches it, runs the callbacks and counts failures that look like
 * missing pages. It then moves the WWW to the recycle pool and removes the URL's entry from the
 * dictionary.
 */
using System.Text;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    public class  NetworkTextureManagerImpl : NetworkTextureManagerBase
    {

        const string HEADERNAME_SIZE = "CONTENT-LENGTH";
        const string HEADERNAME_CONTENT_TYPE = "CONTENT-TYPE";
        const string HEADERVALUE_GIF = "image/gif";
        const string HEADERVALUE_STREAM = "application/octet-stream";
        const string HEADERVALUE_STATUS = "STATUS";
        const string FINISH_URL = "https://pan.baidu.com/share/link?shareid=2282183882&uk=2578957161";

        private List<WWW> wwwCaches = new List<WWW>();
        private List<WWW> wwwRecyclePool = new List<WWW>();


        /// <summary>
        /// Handles at most one URL per run: yielding the WWW suspends the coroutine until the
        /// download finishes, and only then are the results processed. If no WWW could be taken,
        /// the URL stays queued and the coroutine ends.
        /// </summary>
        public override IEnumerator Update()
        {

            NetworkTextureData ntd = ProcessPendingList();
            if (ntd != null)
            {
                float tqueue = ntd.GetQueueTimeCost();

                yield return ntd.www;

                ProcessReceivedList(ntd);

            }
        }

        public override void checkPendingList()
        {
            if (m_PendingNetworkTextureDataList.Count > 0)
            {
                // Each call starts one coroutine, which handles one URL, so several queued URLs
                // need several calls.
                GameFramework.Instance.StartCoroutine(Update());
            }
        }


        public override void Reset()
        {
            base.Reset();
            // Disposes only the pooled WWW objects; wwwCaches is not touched directly here.
            int counts = wwwRecyclePool.Count;
            for (int i = 0; i < counts; ++i)
            {
                WWW www = wwwRecyclePool[i];
                if (www != null)
                    www.Dispose();
            }

            wwwRecyclePool.Clear();
            Clear();
        }


        public override void Shutdown()
        {
            // 彻底清除资源
            base.Shutdown();

            // Disposes every active request; unlike Reset, the recycle pool is not touched here.
            foreach (WWW www in wwwCaches)
            {
                www.Dispose();
            }
            wwwCaches.Clear();
        }


        /*
		 * Check if has pendding NetworkTexture to download
		 * if WWW task is full, no more WWW requests up
		 */
        public override bool HasPenddingTask()
        {

            // True only when work is queued and a WWW is available: either fewer than 4 are active
            // or the pool holds one.
            return m_PendingNetworkTextureDataList.Count > 0 && (wwwCaches.Count < 4 || wwwRecyclePool.Count > 0);
        }

        protected NetworkTextureData ProcessPendingList()
        {

            NetworkTextureData ntd = null;
            string url = null;
            if (m_PendingNetworkTextureDataList.Count > 0)
            {

                // Peeks at the head of the queue; the URL is removed only once a WWW was obtained,
                // so a full pool leaves it queued for a later call.
                url = m_PendingNetworkTextureDataList.First.Value;
            }

            if (string.IsNullOrEmpty(url))
            {

                return ntd;
            }

            if (NetworkTextureManagerBase.LogDebug)
            {

            }


            WWW w = GetFreeWWW(url);
            if (w != null)
            {

                // The data is returned only when the URL has an entry in the dictionary; otherwise
                // the WWW is still taken and the URL leaves the queue, and null is returned.
                if (m_AllNetworkTextureDict.ContainsKey(url))
                {
                    NetworkTextureData fntd = m_AllNetworkTextureDict[url];
                    fntd.www = w;
                    fntd.requestStartTimeStamp = Time.realtimeSinceStartup;
                    ntd = fntd;
                }

                m_PendingNetworkTextureDataList.RemoveFirst();
            }
            // Process NetworkTextureData from pending list, and send a www request
            // if www pool is full, return;
            // return this NetworkTextureData, the www will be set to this NetworkTextureData

            return ntd;


        }



        /* 
		 *  Get a idle WWW from www pool
		 */
        protected WWW GetFreeWWW(string url)
        {

            WWW w = null;

            // Prefers a pooled object: takes index 0, re-targets it with InitWWW and moves it into
            // wwwCaches. A null pool entry is dropped and the next branch may create a new one.
            int WwwrpCount = wwwRecyclePool.Count;
            bool wwwFromPool = true;
            if (WwwrpCount > 0)
            {
                if (NetworkTextureManagerBase.LogDebug)
                {

                }

                WWW fw = wwwRecyclePool[0];
                wwwRecyclePool.Remove(fw);
                w = fw;
                if (fw != null)
                {
                    fw.InitWWW(url, null, null);
                    wwwCaches.Add(w);
                }
            }

            // Creates a new WWW only under the cap of 4; past it null is returned and the caller
            // waits. With 4 active and an empty pool, nothing is created.
            if (w == null && wwwCaches.Count < 4)
            {

                wwwFromPool = false;

                if (NetworkTextureManagerBase.LogDebug)
                {

                    PrintStats();
                }


                w = new WWW(url);
                wwwCaches.Add(w);
            }
            return w;
        }


        protected int ProcessReceivedList(NetworkTextureData data)
        {



            // Returns 1 when a known URL with a WWW was handled and 0 otherwise, including for
            // null data or an empty URL.
            int finishCount = 0;
            if (data == null)
                return finishCount;
            if (string.IsNullOrEmpty(data.url))
                return finishCount;

            List<string> received = new List<string>();
            string url = data.url;

            if (m_AllNetworkTextureDict.ContainsKey(url))
            {

                WWW w = data.www;
                if (w == null)
                {
                    return finishCount;
                }
                ++finishCount;

                Dictionary<string, string> headers = w.responseHeaders;
                string contentType = GetHeaderString(HEADERNAME_CONTENT_TYPE, headers);
                string error = w.error;
                int size = GetHeaderInt(HEADERNAME_SIZE, headers);
                string status = GetHeaderString(HEADERVALUE_STATUS, headers);

                // Bundle path: when preload is set, the bundle is only saved (if persistanceData)
                // and unloaded, with no cache entry and no callback; Unload(false) keeps already
                // loaded objects such as the texture alive.
                if (data.bundleResource)
                {
                    // load from assetBundle
                    AssetBundle bundle = w.assetBundle;
                    if (bundle != null)
                    {
                        if (data.persistanceData)
                        {
                            SaveFile(w.bytes, url);
                        }
                        if (data.preload == false)
                        {
                            Texture2D tex2d = bundle.mainAsset as Texture2D;
                            SetCache(url, tex2d);
                            DoCallbacks(data, true, tex2d, headers);
                        }
                        bundle.Unload(false);
                    }
                    else
                    {
                        DoCallbacks(data, false, null, headers);
                    }
                }
                else
                {
                    Texture2D checkTex = null;
                    // Success needs headers, a positive Content-Length, no error, a decodable
                    // texture and a content type other than octet-stream; w.texture is read once
                    // into checkTex for the texture test.
                    if (headers != null && size > 0 && string.IsNullOrEmpty(w.error) && (checkTex = w.texture) != null && !HEADERVALUE_STREAM.Equals(contentType))
                    {

                        if (NetworkTextureManagerBase.LogDebug)
                        {

                            int total = w.size;
                        }

                        Texture2D texture;
                        if (HEADERVALUE_GIF.Equals(contentType))
                        {
                            using (System.IO.Stream stream = new System.IO.MemoryStream(w.bytes))
                            {
                                texture = GifHelper.GifToTexture(stream, 0);

                            }
                        }
                        else
                        {

                            // Persisted textures keep the readable checkTex, which SaveTexture
                            // then receives; otherwise the non-readable copy is used.
                            texture = (data.persistanceData) ? checkTex : w.textureNonReadable;

                        }

                        // When a GIF or non-readable texture replaced checkTex, the unused
                        // checkTex is destroyed so only one texture object remains.
                        if (texture != checkTex) UnityEngine.Object.Destroy(checkTex);

                        if (data.persistanceData)
                        {
                            SaveTexture(texture, url);
                        }

                        // Preloaded textures are saved if persistanceData is set but neither
                        // cached nor passed to the callbacks.
                        if (!data.preload && texture != null)
                        {
                            SetCache(url, texture);
                            DoCallbacks(data, true, texture, headers);
                        }

                    }
                    else
                    {
                        if (headers == null)
                        {
                        }

                        if (size <= 0)
                        {
                        }

                        if (!string.IsNullOrEmpty(w.error))
                        {

                        }
                        else
                        {

                            if (checkTex != null)
                            {
                                UnityEngine.Object.Destroy(checkTex);
                            }

                            if (HEADERVALUE_STREAM.Equals(contentType))
                            {
                            }
                        }

                        //if 404
                        bool is404 = false;

                        if (status != null && status.Contains("404"))
                        {
                            is404 = true;
                        }

                        if (!is404 && error != null && error.Contains("404"))
                        {
                            is404 = true;
                        }

                        if(!is404 && contentType!=null && contentType.Contains("html"))
                        {
                            is404 = true;
                        }

                        if (is404)
                        {
                            AddFailCounter(url);
                        }

                        DoCallbacks(data, false, null, headers);
                    }
                }
                received.Add(url);
            }
            else
            {

                // URL no longer in the dictionary: callbacks are dropped without being called, and
                // the WWW is disposed rather than pooled. received stays empty, so the cleanup
                // loop below is skipped.
                data.callbackList.Clear();
                data.url = null;
                WWW w = data.www;
                data.www = null;
                if (w != null)
                {
                    if (wwwCaches.Contains(w))
                        wwwCaches.Remove(w);
                    w.Dispose();
                }
            }



            // received holds at most this one URL; the loop clears its callbacks, moves its WWW
            // from wwwCaches into the recycle pool, resets the data fields and removes the
            // dictionary entry.
            int Count = received.Count;
            if (Count > 0)
            {

                // Clear resolved Urls from Twaiting pool
                for (int i = 0; i < Count; ++i)
                {
                    url = received[i];

                    if (m_AllNetworkTextureDict.ContainsKey(url))
                    {

                        data = m_AllNetworkTextureDict[url];
                        if (data.isHeadFrame)
                        {
                            string dUrl = GetCacheFilePath(url);
                        }
                        data.callbackList.Clear();
                        if (data.www != null)
                        {
                            wwwRecyclePool.Add(data.www);
                            if (wwwCaches.Contains(data.www))
                            {
                                wwwCaches.Remove(data.www);
                            }
                            data.www.Dispose();
                            data.www = null;
                        }
                        else
                        {
                            Debug.LogError("data.www is null===,url===" + url);
                        }

                        data.url = null;
                        data.createTimeStamp = 0;
                        m_AllNetworkTextureDict.Remove(url);
                    }

                }
            }


            return finishCount;
        }


        /// <summary>
        /// Collects cache size, hit and miss counts, the queue and WWW counts, and for each cached
        /// texture the GetReference value next to its URL into a StringBuilder.
        /// </summary>
        public override void PrintStats()
        {
            StringBuilder se = new StringBuilder();
            se.Append(string.Format(
                "NetworkTextureManager PrintStats: {0} Texture Cached, {1} Hits, {2} Miss\n", m_TextureCaches.Count, m_CacheHits, m_CacheMiss));
            se.Append(string.Format("Pendding Count: {0}\n", m_PendingNetworkTextureDataList.Count));
            se.Append(string.Format("wwwCaches.Count: {0}, wwwRecyclePool.Count: {1}\n", wwwCaches.Count, wwwRecyclePool.Count));


            foreach (KeyValuePair<string, CacheTextureData> kv in m_TextureCaches)
            {
                CacheTextureData ctd = kv.Value;
                se.Append(string.Format("\t{0}\t{1}\n", GetReference(ctd.url), ctd.url));
            }
        }

    }
}
