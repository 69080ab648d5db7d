/*
 * Keeps playback state for one ButtonControl. Init joins the URL of each MultiCacheNode into one
 * play string and builds a thumbnail table for each node. RecalculateDurations fills a list of
 * segment lengths read from the media player. The time queries treat that list as back-to-back
 * segments in McacheNode order, so a global play time maps to a node by running sums. Those
 * queries only line up with nodes once durations have been filled in that order. The store also
 * holds gameplay flags, a speed index, and a clarity setting that starts from device memory and is
 * reset on ReLogin.
 */
namespace brivetor
{
    using CommonProto;
    using Deploy;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using UnityEngine;
    using Google.Protobuf.Collections;
    using System.Linq;
    /// <summary>
    /// 视频播放数据
    /// </summary>
    public class VideoDataStore : DataStore
    {
        public VideoPlayConfig VideoPlayConfig;
        /// <summary>
        /// Length of each segment, one entry per node in McacheNode order once RecalculateDurations
        /// has run; every time-to-node lookup sums these from the front.
        /// </summary>
        private List<float> _durations = new List<float>();
        /// <summary>
        /// Joined URL string built by SetCurUrl; it is null until Init runs, and GetUrl and
        /// GetVideoIp turn that null into an empty string.
        /// </summary>
        private string curUrl;
        public bool IsInGameEndStage = false; //游戏决断状态
        public Deploy.ButtonControl ButtonControl { get; private set; }
        public bool AutoSelectButton = false; //点按钮时自动选择的flag

        public VideoDataStore() : base(7)
        {
            // The config is read once here, and clarity starts at the memory-based default;
            // SetDefaultDefn or SetClarity can override it later.
            string configPath = ResourcesMgr.StreamingAssetPath + "/JsonData/VideoPlayConfig.json";
            this.VideoPlayConfig = FileLoadUti.LoadJson<VideoPlayConfig>(configPath);
            curClarity = GetDefaultClarity();
        }

        /// <summary>
        /// The control is stored first so later queries have nodes to read. Durations are not
        /// cleared here; they keep any earlier values until RecalculateDurations or InitDurations
        /// runs.
        /// </summary>
        public void Init(Deploy.ButtonControl buttonControl)
        {
            ButtonControl = buttonControl;
            SetCurUrl(buttonControl);
            SetThumbPicUrl(buttonControl);
        }
        /// <summary>
        /// Takes the first URL of each node, or an empty string for a node that VideoUtil.IsEmpty
        /// flags (after logging its NodeId), so each slot stays aligned with its node. The slots
        /// are joined with "_timi_": nodes a, b, c give "a_timi_b_timi_c", and an empty middle slot
        /// gives "a_timi__timi_c". No nodes give an empty string.
        /// </summary>
        private void SetCurUrl(Deploy.ButtonControl buttonControl)
        {
            List<string> urlList = new List<string>();
            foreach (MultiCacheNode multiCacheNode in buttonControl.McacheNode)
            {
                string url = string.Empty;
                if (VideoUtil.IsEmpty(multiCacheNode))
                {
                    UnityEngine.Debug.LogError("multiCacheNode.VedioInfo url is null or empty." + multiCacheNode.NodeId);
                }
                else
                {
                    url = multiCacheNode.VedioInfo.Url[0];
                }
                urlList.Add(url);
            }
            string url2 = string.Empty;
            if (urlList.Count > 0)
            {
                for (int i = 0; i < urlList.Count; i++)
                {
                    var x = urlList[i];
                    url2 += x;
                    if (i < urlList.Count - 1) url2 += "_timi_";
                }
            }
            curUrl = url2;
        }

        public string GetUrl()
        {
            if (curUrl != null)
            {
                return curUrl;
            }
            return string.Empty;
        }

        public string GetVideoIp()
        {
            if (curUrl != null)
            {
                return curUrl.Replace("http://", string.Empty).Split('/')[0];
            }
            return string.Empty;
        }

        /// <summary>
        /// Asks the player for one duration per index until it returns a negative value. The count
        /// guard is checked after that test, so indices 0 to 20 can be added and the loop stops at
        /// 21, storing at most 21 entries.
        /// </summary>
        public void RecalculateDurations()
        {
            InitDurations();
            int i = 0;
            while (true)
            {
                var singleTime = MedaiPlayerCtrl .inst.scrMedia.GetOneDuration(i);
                if (singleTime < 0f)
                {
                    break;
                }

                if (i > 20)
                {
                    UnityEngine.Debug.LogError("GetOneDuration count to large:" + i);
                    break;
                }
                AddDuration(singleTime);
                i++;
            }
        }

        public void InitDurations()
        {
            _durations.Clear();
        }

        public void AddDuration(float duration)
        {
            _durations.Add(duration);
        }

        /// <summary>
        /// Reused by GetDurationArrayStr and emptied at the start of each call.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Each value is followed by a comma, the last one included: durations 3.5 and 4 give
        /// "3.5,4,", and an empty list gives an empty string.
        /// </summary>
        public string GetDurationArrayStr()
        {
            sb.Remove(0, sb.Length);
            foreach (var d in _durations)
            {
                sb.Append(d);
                sb.Append(",");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the stored list itself, so a caller that changes it changes the store's
        /// durations.
        /// </summary>
        public List<float> GetDurationArray()
        {
            return _durations;
        }

        /// <summary>
        /// Returns the first segment whose running end is strictly greater than time. With
        /// durations 10, 20, 5, time 9.9 gives 0 and time 10 gives 1, because a boundary belongs to
        /// the next segment. Time 35 or more gives -1, and so does any time on an empty list.
        /// </summary>
        public int IndexOfTime(float time)
        {
            var sum = 0f;
            for (var index = 0; index < _durations.Count; ++index)
            {
                sum += _durations[index];
                if (time < sum)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Recomputed on every read; 0 when no durations are stored.
        /// </summary>
        public float TotalDuration
        {
            get
            {
                var ret = 0f;
                var n = _durations.Count;
                while (n-- > 0)
                {
                    ret += _durations[n];
                }

                return ret;
            }
        }

        /// <summary>
        /// True once one duration per node has been collected; false before Init because
        /// ButtonControl is still null.
        /// </summary>
        public bool CalculateM3U8Finish
        {
            get
            {
                return ButtonControl != null && _durations.Count == ButtonControl.McacheNode.Count;
            }
        }

        /// <summary>
        /// Sums every duration except the last, which is the start offset of the final segment: 10,
        /// 20, 5 give 30. Zero or one entry gives 0.
        /// </summary>
        public float GetLastVideoStartTime
        {
            get
            {
                float time = 0;
                int i = 0;
                for (i = 0; i < _durations.Count - 1; i++)
                {
                    float duration = _durations[i];
                    time += duration;
                }
                return time;
            }
        }

        /// <summary>
        /// 获取当前播放的blockid
        /// </summary>
        /// <param name="curTime"></param>
        /// <returns></returns>
        public string GetCurPlayBlockId(float curTime)
        {
            var curIndex = IndexOfTime(curTime);
            if (curIndex >= 0 && ButtonControl.McacheNode.Count > curIndex)
            {
                return ButtonControl.McacheNode[curIndex].Blockid;
            }

            // Reached when the time is outside every segment or the index has no matching node.
            // The last node's block is reported instead, and an empty string only when there are
            // no nodes.
            if (ButtonControl != null && ButtonControl.McacheNode.Count > 0)
            {
                return ButtonControl.McacheNode.Last().Blockid;
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取当前播放的nodeid
        /// </summary>
        /// <param name="curTime"></param>
        /// <returns></returns>
        public string GetCurPlayNodeId(float curTime)
        {
            // Unlike the block lookup, this has no last-node fallback: a time at or past the
            // total, or one read before durations are filled, yields an empty string.
            var curIndex = IndexOfTime(curTime);
            if (curIndex >= 0 && ButtonControl.McacheNode.Count > curIndex)
            {
                return ButtonControl.McacheNode[curIndex].NodeId;
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取节点内相对此世界时间
        /// </summary>
        /// <param name="curTime"></param>
        /// <returns></returns>
        public float GetCurNodeAbsoluteTime(float curTime)
        {
            // Subtracts the lengths of all segments before the one holding curTime, giving the
            // offset inside that node. With 10, 20, 5, time 28 gives 18. Past the end the last
            // segment is the base, so time 40 gives 10. With no durations, curTime comes back
            // unchanged.
            var durationArray = GetDurationArray();
            float ret = curTime;
            int index;
            if (IndexOfTime(ret) == -1)
            {
                index = durationArray.Count - 1;
            }
            else
            {
                index = IndexOfTime(ret);
            }
            for (var i = 0; i < index; ++i)
            {
                ret -= durationArray[i];
            }
            return ret;
        }

        /// <summary>
        /// 跳转到节点
        /// </summary>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public float GetSkipTime(string nodeId)
        {
            // Adds durations up to and including the named node, then adds 0.1 so the result lands
            // just inside the next segment: 10, 20, 5 and the second node give 30.1. An unknown
            // nodeId sums every stored duration. Nodes beyond the filled durations add nothing.
            float timeEnd = 0;
            for (int i = 0; i < ButtonControl.McacheNode.Count; i++)
            {
                MultiCacheNode node = ButtonControl.McacheNode[i];
                if (_durations.Count > i)
                {
                    timeEnd += _durations[i];
                }
                if (node.NodeId == nodeId)
                {
                    break;
                }
            }
            return timeEnd + 0.1f;
        }

        /// <summary>
        /// 获得上次跳转时间
        /// </summary>
        /// <param name="isEnd"></param>
        /// <returns></returns>
        public float GetPlayStartTime(bool isEnd)
        {
            // Resumes from the saved ArriveNode only when that node has the same block id as the
            // first node. The start is the sum of the durations before it plus LastPlayTime: with
            // 10, 20, 5, the second node and LastPlayTime 4, the start is 14.
            float startTime = 0;
            PlayerDataStore store = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            if (!string.IsNullOrEmpty(store.RoleData.ArriveNode))
            {
                string firstBlock = ButtonControl.McacheNode[0].Blockid;
                for (int i = 0; i < ButtonControl.McacheNode.Count; i++)
                {
                    MultiCacheNode node = ButtonControl.McacheNode[i];
                    // Only the first matching node counts. The inner loop adds only the entries
                    // with j < i, which equals summing the first i durations.
                    if (node.NodeId == store.RoleData.ArriveNode && firstBlock == node.Blockid)
                    {
                        float nodeStartTime = 0;
                        for (int j = 0; j < _durations.Count; j++)
                        {
                            float duration = _durations[j];
                            if (j < i)
                            {
                                nodeStartTime += duration;
                            }
                        }
                        startTime =  nodeStartTime + store.RoleData.LastPlayTime;
                        break;
                    }
                }
            }
            // A single-node video always starts at 0 unless the end stage is requested.
            if(ButtonControl.McacheNode.Count == 1 && !isEnd)
            {
                startTime = 0;
            }
            // For non-end playback, a start within 3 seconds of the total restarts from 0. For end
            // playback, a start closer than 10 seconds to the total is moved to 11 seconds before
            // it: total 35 and start 30 give 24, and a total under 11 gives a negative start.
            if (!isEnd && (TotalDuration - startTime) < 3)
            {
                startTime = 0;
            }else if (isEnd && (TotalDuration - startTime) < 10)
            {
                startTime = TotalDuration - 11;
            }
            return startTime;
        }

        /// <summary>
        /// 判断是否到达倒数第二段（到达这段出效果）
        /// </summary>
        /// <returns></returns>
        public bool IsEnd()
        {
            // False before Init because no control is stored.
            return ButtonControl != null && ButtonControl.IsEnd;
        }

        /// <summary>
        /// At the end stage the span is the full total; otherwise it stops at the option point, 0.1
        /// past the last segment's start (10, 20, 5 give 30.1).
        /// </summary>
        public float ProgressTotalDuration
        {
            get
            {
                return IsEnd() ? TotalDuration : GetShowOptionTime();
            }
        }

        public float GetShowOptionTime()
        {
            return GetLastVideoStartTime + 0.1f;
        }

        //新增，修改玩法相关标记判定方式，约定标记从0开始按顺序
        private bool[] gamePlayFlags = new bool[11];
        public void StartGameByMainUi()
        {
            this.gamePlayFlags = new bool[11];
        }
        /// <summary>
        /// Indexed by the GamePlayFlag value cast to int, so only values 0 to 10 fit the 11-entry
        /// array; a fresh array from StartGameByMainUi reads false everywhere.
        /// </summary>
        public bool GetGamePlayFlag(GamePlayFlag playFlag)
        {
            return this.gamePlayFlags[(int)playFlag];
        }
        public void SetGamePlayFlag(GamePlayFlag playFlag, bool value)
        {
            if (this.gamePlayFlags[(int)playFlag] != value) {
                this.gamePlayFlags[(int)playFlag] = value;
            }
        }
        /// <summary>
        /// Stored in the flag array, so StartGameByMainUi also clears it.
        /// </summary>
        public bool  IsPlayerPause
        {
            get
            {
                return GetGamePlayFlag(GamePlayFlag.IsPlayerPause);
            }
            set
            {
                SetGamePlayFlag(GamePlayFlag.IsPlayerPause, value);
            }
        }
        /// <summary>
        /// Starts at 0, which maps to 1x in speedValues.
        /// </summary>
        public int CurSpeedIndex { get; private set; }
        public float GetSpeedValue(int index)
        {
            return speedValues[index];
        }
        public float GetCurSpeedValue()
        {
            return GetSpeedValue(CurSpeedIndex);
        }
        /// <summary>
        /// Stores the index without checking it and then reads its speed; index 2 returns 1.5, and
        /// valid indices are 0 to 3.
        /// </summary>
        public float SetSpeedIndex(int index)
        {
            CurSpeedIndex = index;
            return GetCurSpeedValue();
        }
        private readonly List<float> speedValues = new List<float>()
    {
        1f,1.25f,1.5f,2
    };

        /* 进阶功能 */
        public bool IsNeedCheckFirstLoadTimeOutTips = false;
        /// <summary>
        /// Cleared by ReLogin.
        /// </summary>
        public bool IsUse4G = false;

        /* 视频预览图 */
        private Dictionary<string, ThumbPicData> thumbPicDic = new Dictionary<string, ThumbPicData>();
        /// <summary>
        /// One sheet description together with its sheet URLs, in page order from 1.
        /// </summary>
        public class ThumbPicData
        {
            public CommonProto.PPic Pic;
            public List<string> PicUrls = new List<string>();
            public ThumbPicData(CommonProto.PPic pic)
            {
                this.Pic = pic;
            }

            public void AddUrls(List<string> urls)
            {
                PicUrls.AddRange(urls);
            }
        }
        /// <summary>
        /// Result of a thumbnail lookup: the sheet URL, the cell column and row as computed by
        /// GetThumbPosition, and Width and Height copied from the description's Vw and Vh.
        /// </summary>
        public class ThumbPicPositionData
        {
            public string Url;
            public float PosX;
            public float PosY;
            public float Width;
            public float Height;
            public ThumbPicPositionData(string url, float posX, float posY, float width, float height)
            {
                this.Url = url;
                this.PosX = posX;
                this.PosY = posY;
                this.Width = width;
                this.Height = height;
            }
        }

        /// <summary>
        /// Small and big lookups for the same node and time; either side is null when that node has
        /// no entry.
        /// </summary>
        public class ThumbPicPositionGroupData
        {
            public ThumbPicPositionData SmallPosition;
            public ThumbPicPositionData BigPosition;
        }


        /// <summary>
        /// Rebuilds the table from scratch. A node is skipped unless it has video info, a picture
        /// description and at least two URLs, because the second URL supplies the vid. Each kept
        /// node adds an "sd_" entry from Vsmall and an "hd_" entry from Vbig. A repeated NodeId
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public void SetThumbPicUrl(ButtonControl buttonControl)
        {
            thumbPicDic.Clear();
            foreach (var node in buttonControl.McacheNode)
            {
                if (node.VedioInfo == null || node.VedioInfo.Ppic == null || node.VedioInfo.Url.Count < 2)
                {
                    continue;
                }
                var vid = GetVideoInfoVid(node.VedioInfo.Url[1]);
                var sdKey = $"sd_{node.NodeId}";
                var hdKey = $"hd_{node.NodeId}";
                thumbPicDic.Add(sdKey, GetThumbPicData(node.VedioInfo.Ppic.Vsmall, vid));
                thumbPicDic.Add(hdKey, GetThumbPicData(node.VedioInfo.Ppic.Vbig, vid));
            }
        }

        /// <summary>
        /// Takes the last path segment and cuts it at its first dot: ".../abc.m3u8" gives "abc".
        /// </summary>
        private string GetVideoInfoVid(string nodeM3U8)
        {
            var arr = nodeM3U8.Split('/');
            if (arr.Length > 0)
            {
                return arr.Last().Split('.')[0];
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds Cnt URLs numbered from 1 as Vurl + vid + "." + Fn + "." + n + ".jpg/0"; Cnt 2
        /// gives names ending ".1.jpg/0" and ".2.jpg/0", and Cnt 0 gives none.
        /// </summary>
        private ThumbPicData GetThumbPicData(PPic ppic, string vid)
        {
            var ifm = new ThumbPicData(ppic);
            for (int i = 0; i < ppic.Cnt; i++)
            {
                var index = i + 1;
                var ppicUrl = $"{ppic.Vurl}{vid}.{ppic.Fn}.{index}.jpg/0";
                ifm.PicUrls.Add(ppicUrl);
            }
            return ifm;
        }

        /// <summary>
        /// Gathers the URLs of entries whose key contains "sd", in dictionary enumeration order.
        /// </summary>
        public List<string> GetSmallThumbPics()
        {
            List<string> urls = new List<string>();
            foreach (var data in thumbPicDic)
            {
                if (data.Key.Contains("sd"))
                {
                    urls.AddRange(data.Value.PicUrls);
                }
            }
            return urls;
        }

        public ThumbPicPositionGroupData GetThumbPositionGroup(string node, float postion)
        {
            var ifm = new ThumbPicPositionGroupData();
            var sdKey = $"sd_{node}";
            var hdKey = $"hd_{node}";
            ifm.SmallPosition = GetThumbPosition(sdKey, postion);
            ifm.BigPosition = GetThumbPosition(hdKey, postion);
            return ifm;
        }

        /// <summary>
        /// Computes index as postion / Cd + 1, and the sheet as floor(index / (Vc*Vr)), clamped to
        /// the URL list. The column is index mod (Vc*Vr) mod Vc, and the row is that remainder
        /// divided by Vr. Example with Cd 2, Vc 10, Vr 10 and postion 250: index 126, sheet 1,
        /// column 6, row 2. An unknown key returns null.
        /// </summary>
        private ThumbPicPositionData GetThumbPosition(string thumbDataKey, float postion)
        {
            if (thumbPicDic.TryGetValue(thumbDataKey, out var smallData))
            {
                var index = postion / smallData.Pic.Cd + 1;
                var arrIndex = (int)Math.Floor((index / (smallData.Pic.Vc * smallData.Pic.Vr)));
                arrIndex = Mathf.Clamp(arrIndex, 0, smallData.PicUrls.Count - 1);
                var url = smallData.PicUrls[arrIndex];
                var posX = (float)Math.Floor(index % (smallData.Pic.Vc * smallData.Pic.Vr) % smallData.Pic.Vc);
                var posY = (float)Math.Floor(index % (smallData.Pic.Vc * smallData.Pic.Vr) / smallData.Pic.Vr);
                return new ThumbPicPositionData(url, posX, posY, smallData.Pic.Vw, smallData.Pic.Vh);
            }
            return null;
        }
        /* 清晰度 */
        private Defn curClarity = Defn._720P;
        /// <summary>
        /// Index 3 repeats 720P, so GetClarityByIndex gives 720P for both 2 and 3. GetClarityIndex
        /// reports 2 for 720P and -1 for a clarity not in the list.
        /// </summary>
        private readonly List<Defn> clarityIndex = new List<Defn>() { Defn._270P, Defn._480P, Defn._720P, Defn._720P};

        public Defn GetClarityByIndex(int index)
        {
            return clarityIndex[index];
        }
        public void SetClarity(Defn fn)
        {
            this.curClarity = fn;
        }

        public int GetClarityIndex()
        {
            return clarityIndex.IndexOf(curClarity);
        }

        public int GetClarityToServer()
        {
            return (int)this.curClarity;
        }

        /// <summary>
        /// Resets clarity to the device default and clears the 4G flag; durations, URL, flags and
        /// speed are not touched here.
        /// </summary>
        public override void ReLogin()
        {
            base.ReLogin();
            curClarity = GetDefaultClarity();
            IsUse4G = false;
        }


        /// <summary>
        /// Scans for key 56. A value of 0 ends the scan and keeps the current clarity; any other
        /// value is cast to Defn and stored. With several such entries, the last non-zero one
        /// before any zero wins.
        /// </summary>
        public void SetDefaultDefn(RepeatedField<Deploy.Var> varList)
        {
            foreach (var var in varList)
            {
                if (var.Key == 56)
                {
                    if (var.Value == 0)
                    {
                        return;
                    }
                    else
                    {
                        this.curClarity = (Defn)(var.Value);
                    }
                }
            }
        }

        /// <summary>
        /// A GetMemory result under 1536 starts at 480P; anything else starts at 720P.
        /// </summary>
        private Defn GetDefaultClarity()
        {
            if (DeviceInfoUtil.GetMemory() < 1536)
            {
                return Defn._480P;
            }
            else
            {
                return Defn._720P;
            }
        }
    }
}
