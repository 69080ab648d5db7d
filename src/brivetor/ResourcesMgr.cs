using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    public class ResourcesMgr : MonoBehaviour
    {
        public delegate void OnResPoolGenerated(bool result);

        public int curABCount = 0;

        private int validProcessorCount = 0;
        private OnResPoolGenerated m_onResMgrInitiated = null;
        private Dictionary<string, AssetBundleNode> m_assetbundlePool = new Dictionary<string, AssetBundleNode>();
        private Dictionary<string, ResNode> m_resPool = new Dictionary<string, ResNode>();

        private Stack<List<ResNode>> m_assetStack = new Stack<List<ResNode>>();
        private List<ResNode> m_useResPool = new List<ResNode>();

        private string existFile = string.Empty;
        public WriteAssetBundleFile writeAssetBundleFile = new WriteAssetBundleFile();

        private List<AssetLoadInstance> m_instancesLoading = new List<AssetLoadInstance>();
        private List<AssetLoadInstance> m_instancesPending = new List<AssetLoadInstance>();
        private List<ResNodeLoadTask> m_resNodesNeedBeLoaded = new List<ResNodeLoadTask>();
        private List<AssetLoadInstance> loadingClearList = new List<AssetLoadInstance>();
        private bool isPoolRead = false;
        private bool isSlowLoadByBackStage = false;

        private static ResourcesMgr m_instance = null;

        public static string StreamingAssetPath = null;

        public static ResourcesMgr Instance
        {
            get
            {
                return m_instance;
            }
        }

        public static bool IsValid
        {
            get
            {
                return m_instance != null;
            }
        }
        public void Awake()
        {
            m_instance = this;
            InitPath();
        }

        // Update is called once per frame
        public void Update()
        {
            LoadInstancesLoading();
        }

        public static string CurSaveBundleFileName;
        public const string SaveBundleFileName = "ResBundle_";
        public static void CreateSaveBundleFileName(int maxIndex)
        {
            if (string.IsNullOrEmpty(CurSaveBundleFileName))
            {
                CurSaveBundleFileName = SaveBundleFileName;
            }
            CurSaveBundleFileName = SaveBundleFileName + (maxIndex + 1);
        }


        private static string persistentDataPath = null;
        private static string persistentDataUrl = null;

        public static string PersistentBundleDataPath
        {
            get
            {
                return PersistentDataPath + "/" + CurSaveBundleFileName;
            }
        }

        public static string PersistentBundleDataUrl
        {
            get
            {
                return PersistentDataUrl + "/" + CurSaveBundleFileName;
            }
        }


        public static string PersistentDataPath
        {
            get
            {
                if (persistentDataPath == null)
                {
                    InitPath();
                }
                return persistentDataPath;
            }
        }

        public static string PersistentDataUrl
        {
            get
            {
                if (persistentDataUrl == null)
                {
                    InitPath();
                }

                return persistentDataUrl;
            }
        }

        private static bool isRead = false;
        public static void InitPath()
        {
            if (isRead) return;
            isRead = true;
            persistentDataPath = Application.persistentDataPath;
            StreamingAssetPath = Application.streamingAssetsPath;
            StreamingAssetUrl = StreamingAssetPath;

            persistentDataUrl = "file://" + PersistentDataPath;
        }


        private static void InitEditor()
        {
#if UNITY_EDITOR
            string streamPath = "file://" + Application.streamingAssetsPath;
            StreamingAssetUrl = streamPath;
            StreamingAssetPath = Application.streamingAssetsPath;
            persistentDataPath = Application.dataPath + "/../PersistentData/android";
#endif
        }
        public static string StreamingAssetUrl;

        public static int curLoadABCount = 0;

        public int CurABCount
        {
            get
            {
                return curABCount;
            }
            set
            {
                curABCount = value;
            }
        }

        public Dictionary<string, AssetBundleNode> GetAssetbundlePool()
        {
            return m_assetbundlePool;
        }

        public AssetBundleNode FetchAssetBundleNode(string bundleName)
        {
            AssetBundleNode node = null;
            m_assetbundlePool.TryGetValue(bundleName, out node);
            if (node == null)
            {
                node = new AssetBundleNode(bundleName);
                m_assetbundlePool.Add(bundleName, node);
            }

            return node;
        }

        private AssetBundleNode GetAssetBundleNode(string bundleName)
        {
            AssetBundleNode node = null;
            if (!string.IsNullOrEmpty(bundleName))
            {
                m_assetbundlePool.TryGetValue(bundleName, out node);
            }
            return node;
        }
        // 获取可用线程
        public int ValidProcessorCount
        {
            get
            {
                if (validProcessorCount == 0)
                {
					int processorCount = SystemInfo.processorCount;
                    if (processorCount > 8)
                    {
                        validProcessorCount = 8;
                    }
                    else if (processorCount >= 6)
                    {
                        validProcessorCount = processorCount - 1;
                    }
                    else if (processorCount >= 2)
                    {
                        validProcessorCount = processorCount;
                    }
                    else
                    {
                        validProcessorCount = 2;
                    }
                }

                return validProcessorCount;
            }
        }

        public Dictionary<string, ResNode> GetResPool()
        {
            return m_resPool;
        }
        public Stack<List<ResNode>> GetAssetStack()
        {
            return m_assetStack;
        }
        public List<ResNode> GetUseResPool()
        {
            return m_useResPool;
        }

        private void AbandonResPool()
        {
            m_resPool.Clear();
            m_useResPool.Clear();
        }

        public ResNode FetchResNode(string resName, Type type = null)
        {
            ResNode node = null;
            m_resPool.TryGetValue(resName, out node);
            if (node == null)
            {
                node = new ResNode(resName, null, ResNode.AssetType.Resources, type);
                m_resPool.Add(resName, node);
            }

            if (node.m_type == null && type != null)
            {
                node.m_type = type;
            }
            return node;
        }

        private List<ResNode> GetFetchResNodeList(List<string> resNameList)
        {
            List<ResNode> resNodeList = new List<ResNode>();
            foreach (string iter in resNameList)
            {
                resNodeList.Add(FetchResNode(iter));
            }
            return resNodeList;
        }

        public void TryToAddToUseResPool(ResNode node)
        {
            // 没有被任何资源引用，而且不在缓存池里，那么加入使用池。
            if (node.m_referedBy.Count == 0 && !m_useResPool.Contains(node))
            {
                m_useResPool.Add(node);
                // 既然node被当做直接资源，那么它所依赖的资源就不再当直接资源管理，从缓存池中删除。
                for (int index = 0; index < node.m_needs.Count; ++index)
                {
                    m_useResPool.Remove(node.m_needs[index]);
                }
            }
        }
        public void TryToRemoveFromUseResPool(ResNode node)
        {
            if (node.m_referedBy.Count == 0)
            {
                m_useResPool.Remove(node);
            }
            else if (!m_useResPool.Contains(node))
            {
                TryToAddToUseResPool(node);
            }

            // 有可能是node资源被清除了，但是node依赖的资源没有被清除，那么递归给它依赖的资源执行该函数。
            for (int index = 0; index < node.m_needs.Count; ++index)
            {
                TryToRemoveFromUseResPool(node.m_needs[index]);
            }
        }

        // 显示层资源才会加入栈
        public void AddAssetToTile(ResNode node)
        {
            if (m_assetStack.Count == 0)
            {
                m_assetStack.Push(new List<ResNode>());
            }

            List<ResNode> curAssetStack = m_assetStack.Peek();
            if (!curAssetStack.Contains(node))
            {
                curAssetStack.Add(node);
                node.IncStackCount();
            }
        }

        // 显示层资源才会加入栈
        public void RemoveAssetFromTile(ResNode node)
        {
            if (m_assetStack.Count == 0)
            {
                m_assetStack.Push(new List<ResNode>());
            }

            List<ResNode> curAssetStack = m_assetStack.Peek();
            curAssetStack.Remove(node);
        }

        public string GetResIsExistTips()
        {
            return existFile;
        }

        public bool JudgeAllResIsExist()
        {
            return true;
        }
        public void BuildResPool(OnResPoolGenerated onInited, bool isCanAgainRun)
        {
            if (isPoolRead && !isCanAgainRun)
            {
                onInited(true);
                return;
            }
            isPoolRead = true;

            this.m_onResMgrInitiated = onInited;

            AbandonResPool();
            this._BuildResPool();
            this.writeAssetBundleFile.DumpResPool(null);
        }

        public static string ResMapName = "BundleConfig.asset";
        public static string ResMapNameNoSuff = "BundleConfig";
        private void _BuildResPool()
        {
            string persistenPath = PersistentBundleDataUrl +"/"+ ResMapName;
            string steamPath = StreamingAssetPath + "/" + ResMapName;
            string persistenPath2 = persistentDataPath + ResMapName;

            // 直接读取Resource文件夹中的BundleConfig文件
            BuildResPoolFromResRelationFile(ResMapNameNoSuff);
            
        }

        private void BuildResPoolFromResRelationFile(String url)
        {
            AssetBundleConfig bundleConfig = null;

            try
            {
                bundleConfig = Resources.Load(url) as AssetBundleConfig;
            }
            catch (Exception e)
            {
                Debug.LogError(" BundleConfig load null !url="+url+",bundleConfig="+bundleConfig+",e="+e);
            }

            if (bundleConfig == null)
            {
                Debug.LogError(" BundleConfig load null !url=" + url);
            }
            SetResPoolData(bundleConfig);

            InitResLoadFinish(ResMgrEventDefs.RESOURCES_POOL_BUILD_FINISHED, true);
        }


        private void SetResPoolData(AssetBundleConfig bundleConfig)
        {
            for (int i = 0; i < bundleConfig.bundleList.Count; i++)
            {
                AssetBundleInfo bundleInfo = bundleConfig.bundleList[i];
                if (bundleInfo == null)
                {
                    continue;
                }

                ResNode bundleResNode = WriteResNodeData(bundleInfo);
                if (bundleInfo.assetType == 3)   //文件类型不生成AB包
                {
                    WriteResNodeData(bundleInfo);
                }
                else
                {
                    AssetBundleNode node = FetchAssetBundleNode(bundleInfo.bundleName);
                    //没有与包内资源关联，独立加载
                    if (bundleInfo.hasContentAssets == null || bundleInfo.hasContentAssets.Count == 0)
                    {
                        if (node != null)
                        {
                            node.m_resNodeWithin.Add(bundleResNode);
                        }
                        bundleResNode.m_assetbundleNode = node;
                    }
                }
            }
        }

        private ResNode WriteResNodeData(AssetBundleInfo bundleInfo)
        {
            ResNode node = FetchResNode(bundleInfo.assetNameWithExt);
            node.m_assetNameWithoutExt = bundleInfo.assetNameWithoutExt;
            node.m_abOrResOrRawPath = bundleInfo.bundleName;
            node.m_isNeedsExtractForFirstRun = bundleInfo.isNeedsExtractForFirstRun;
            node.m_assetType = (ResNode.AssetType)bundleInfo.assetType;
            node.m_type = ResNode.IntToType(bundleInfo.resType);
            node.m_needs = GetFetchResNodeList(bundleInfo.dependenciesList);
            node.m_needed = GetFetchResNodeList(bundleInfo.dependedList);
            return node;
        }
        public void SetSlowLoadByBackStage(bool isSlowLoad = true)
        {
            isSlowLoadByBackStage = isSlowLoad;
        }

        public void InitResLoadFinish(uint resEventType, bool result)
        {
            if (resEventType == ResMgrEventDefs.RESOURCES_POOL_BUILD_FINISHED && m_onResMgrInitiated != null)
            {
                m_onResMgrInitiated(result);
            }
        }
        private void _LoadAssetAsync(ResNode node, IResMgrAssetsLoadListener listener, bool isKeepInMemory)
        {
            ResNodeLoadTask task = new ResNodeLoadTask(node, listener, isKeepInMemory);
            node.TryToSetLocked(true);

            m_resNodesNeedBeLoaded.Add(task);
            task.Do();
        }

        public void _DoResNodeLoadTask(ResNodeLoadTask task, ResNode curNode)
        {
            for (int index = 0; index < m_instancesPending.Count; ++index)
            {
                AssetLoadInstance instance = m_instancesPending[index];
                if (instance.m_asBundleNameOrResPath.Equals(curNode.m_abOrResOrRawPath))
                {
                    instance.m_relatedNodeLoadTask.Add(task);
                    return;
                }
            }

            AssetLoadInstance assetLoadInstance = new AssetLoadInstance(curNode.m_abOrResOrRawPath, curNode.m_assetType);
            if (assetLoadInstance.m_asBundleNameOrResPath == null)
            {
                assetLoadInstance.m_asBundleNameOrResPath = "no_path_for_asset->" + curNode.m_assetNameWithExt;

                Debug.LogError("ResourcesMgr._DoResNodeLoadTask Failed: ResMap contains " + assetLoadInstance.m_asBundleNameOrResPath);
            }

            assetLoadInstance.m_relatedNodeLoadTask.Add(task);
            m_instancesPending.Add(assetLoadInstance);

            if (this.m_instancesLoading.Count == 0) // 为空的话要启动一下
            {
                this.TryToAddNewInstance();
            }
        }
        private void LoadInstancesLoading()
        {
            if (m_instancesLoading.Count == 0) return;

            loadingClearList.Clear();
            for (int index = 0; index < m_instancesLoading.Count; index++)
            {
                m_instancesLoading[index].TryToPublish();
                if (m_instancesLoading[index].IsPublished)
                {
                    loadingClearList.Add(m_instancesLoading[index]);
                }
            }

            foreach (AssetLoadInstance iter in loadingClearList)
            {
                if (m_instancesLoading.Contains(iter))
                {
                    m_instancesLoading.Remove(iter);
                }
            }

            this.StartNewInstanceLoading();
        }

        IEnumerator LoadNextRes()
        {
            yield return new WaitForSeconds(0.1f);
            this.TryToAddNewInstance();
        }
        private void StartNewInstanceLoading()
        {
            if (this.isSlowLoadByBackStage)
            {
                this.StartCoroutine(LoadNextRes());
            }
            else
            {
                TryToAddNewInstance();
            }
        }
        private void TryToAddNewInstance()
        {
            while (m_instancesLoading.Count < ValidProcessorCount && m_instancesPending.Count != 0)
            {
                AssetLoadInstance instance = null;
                instance = m_instancesPending[0];
                m_instancesPending.RemoveAt(0);

                m_instancesLoading.Add(instance);
                instance.Do3W();
            }
        }
        private void TryAllToNewInstanceByChangeScene()
        {
            while (m_instancesPending.Count != 0)
            {
                AssetLoadInstance instance = null;
                instance = m_instancesPending[0];
                m_instancesPending.RemoveAt(0);
                m_instancesLoading.Add(instance);
                // 不要加上这个  instance.Do3W(); 否则你后面无法终止该资源的加载!!!
            }
            LoadInstancesLoading();
        }
        public void _OnResNodeLoadTaskFinished(ResNodeLoadTask task)
        {
            m_resNodesNeedBeLoaded.Remove(task);
        }

        public void LoadAssetAsync(string assetName, IResMgrAssetsLoadListener listener, bool isKeepInMemory = false)
        {
            this._LoadAssetAsync(this.FetchResNode(assetName), listener, isKeepInMemory);
        }
        public object LoadAssetSync(string assetName, bool isKeepInMemory = false)
        {
            if (string.IsNullOrEmpty(assetName))
            {
                return null;
            }

            ResNode node = FetchResNode(assetName);
            if (node.m_type != null)
            {
                node.m_asset = Resources.Load(node.m_abOrResOrRawPath, node.m_type);
            }
            else
            {
                node.m_asset = Resources.Load(node.m_abOrResOrRawPath);
            }
            if (string.IsNullOrEmpty(node.m_abOrResOrRawPath))
            {
                Debug.LogError("ResourceMgr.m_abOrResOrRawPath is null : assetName -> " + assetName);
            }
            if (node.m_asset == null)
            {
                Debug.LogError("ResourceMgr.LoadAssetSync: load -> " + assetName + ", failed");
            }

            Instance.TryToAddToUseResPool(node);
            Instance.AddAssetToTile(node);

            if (isKeepInMemory)
            {
                node.TryToMarkKeepInMemory();
            }

            return node.m_asset;
        }

        public void PushStack()
        {
            m_assetStack.Push(new List<ResNode>());
        }

        public bool PopStack(bool stopAllLoad = true)
        {
            if (m_assetStack.Count == 0)
            {
                return false;
            }

            if (stopAllLoad)
            {
                SetSlowLoadByBackStage(false);
                // 中止current需要加载的资源
                for (int index = 0; index < m_resNodesNeedBeLoaded.Count; ++index)
                {
                    m_resNodesNeedBeLoaded[index].TryToAbort();
                }
                this.TryAllToNewInstanceByChangeScene();
            }

            this.TryToReleaseAssetBundles();
            List<ResNode> curAssetList = new List<ResNode>();
            ResNode node = null;
            List<ResNode> assetList = m_assetStack.Pop();
            for (int index = 0; index < assetList.Count; ++index)
            {
                node = assetList[index];
                node.DecStackCount();
                if (node.TryToReleaseAsset(true))
                {
                    TryToRemoveFromUseResPool(node);
                }
                else
                {
                    curAssetList.Add(node);
                }
            }

            if (m_assetStack.Count == 0)
            {
                m_assetStack.Push(new List<ResNode>());
            }

            List<ResNode> stackItem = m_assetStack.Peek();
            for (int index = 0; index < curAssetList.Count; ++index)
            {
                stackItem.Add(curAssetList[index]);
            }

            return true;
        }

        public void PopStack(string assetName) // 弹出assetName对应的栈
        {
            if (m_assetStack.Count == 0) return;
            // 如果该资源处在待加载状态，那么不从栈中pop.
            for (int i = 0; i < m_resNodesNeedBeLoaded.Count; i++)
            {
                if (m_resNodesNeedBeLoaded[i].m_targetNode.m_assetNameWithExt == assetName)
                {
                    return;
                }
            }

            ResNode node = null;
            List<ResNode> assetList = m_assetStack.Peek();
            for (int index = 0; index < assetList.Count; ++index)
            {
                if (assetList[index].m_assetNameWithExt == assetName)
                {
                    node = assetList[index];
                    break;
                }
            }

            if (node == null) return;

            bool abRelease = false;
            AssetBundleNode bundelNode = this.GetAssetBundleNode(node.m_abOrResOrRawPath);
            if (bundelNode != null)
            {
                ResourcesMgr.isResUpCompleteSessionABRelease++;
                abRelease = bundelNode.TryToReleaseAssetBundle(ResourcesMgr.isResUpCompleteSessionABRelease);
            }


            if (abRelease == true)
            {
                assetList.Remove(node);


                node.DecStackCount();
                if (node.TryToReleaseAsset(true))
                {
                    TryToRemoveFromUseResPool(node);
                }
            }
        }

        public static void Gc(bool isGc = true)
        {
            // 调用此函数后，可能会导致纹理、shader等丢失
            Resources.UnloadUnusedAssets();
            if (isGc)
            {
                System.GC.Collect();
            }
        }

        public bool TryToReleaseAssetByName(string assetName)
        {
            return TryToReleaseAssetByNode(FetchResNode(assetName));
        }

        public bool TryToReleaseAssetByNode(ResNode node)
        {
            if (node.TryToReleaseAsset(false))
            {
                TryToRemoveFromUseResPool(node);
                RemoveAssetFromTile(node);
                return true;
            }

            return false;
        }

        // 带过去的时候为NULL，所以用try模式
        public bool TryToUnMarkKeepInMemory(string assetName)
        {
            return TryToUnMarkKeepInMemory(FetchResNode(assetName));
        }

        public bool TryToUnMarkKeepInMemory(ResNode node)
        {
            return node.TryToUnMarkKeepInMemory();
        }

        public void TryToReleaseAssetBundles()
        {
            ResourcesMgr.isResUpCompleteSessionABRelease++;
            foreach (var iter in m_assetbundlePool)
            {
                iter.Value.TryToReleaseAssetBundle(ResourcesMgr.isResUpCompleteSessionABRelease);
            }
        }
        public static Dictionary<string, float> funModuleTime = new Dictionary<string, float>();
        public static void StartCalculatedPassTime(string FunctionalModule)
        {
        }
        public static void EndCalculatedPassTime(string FunctionalModule)
        {
        }
        private static int nodeNeededSession = 0;
        private static int isResUpCompleteSessionABRelease = 0;

        public List<ResNode> CheckCommonInBacthRes(List<List<string>> bacthResList)
        {
            List<string> allNodeNeed = new List<string>();
            List<string> commonNodeNeed = new List<string>();

            foreach (var item in bacthResList)
            {
                this.FindCommonNodeInListAllDependRes(item, commonNodeNeed, allNodeNeed);
            }

            return SortCommonDependRes(commonNodeNeed);
        }

        private void FindCommonNodeInListAllDependRes(List<string> nodelist, List<string> commonDependList, List<string> allDependNodeList)
        {
            List<string> nodeNeeded = new List<string>();

            foreach (var item in nodelist)
            {
                ResNode resNode = this.FetchResNode(item);
                this.GetNodeNeeded(resNode, nodeNeeded);
            }

            foreach (var item in nodeNeeded)
            {
                if (allDependNodeList.Contains(item))
                {
                    if (!commonDependList.Contains(item))
                    {
                        commonDependList.Add(item);
                    }
                }
                else
                {
                    allDependNodeList.Add(item);
                }
            }
        }

        public List<ResNode> SortCommonDependRes(List<string> commonRes)
        {
            List<ResNode> sortedCommonRes = new List<ResNode>();
            for (int i = 0; i < commonRes.Count; i++)
            {
                ResNode curNode = this.FetchResNode(commonRes[i]);
                bool hasInserted = false;
                for (int j = 0; j < sortedCommonRes.Count; j++)
                {
                    if (curNode.m_needed.Contains(sortedCommonRes[j]))
                    {
                        sortedCommonRes.Insert(j, curNode);
                        hasInserted = true;

                        break;
                    }
                }
                if (!hasInserted)
                {
                    sortedCommonRes.Add(curNode);
                }
            }
            return sortedCommonRes;
        }

        public void GetNodeNeeded(ResNode resNode, List<string> allDependsNode)
        {
            if (resNode.m_assetType != ResNode.AssetType.AssetBundle) return;

            if (!allDependsNode.Contains(resNode.m_assetNameWithExt))
            {
                allDependsNode.Add(resNode.m_assetNameWithExt);
            }

            for (int i = 0; i < resNode.m_needs.Count; i++)
            {
                if (!allDependsNode.Contains(resNode.m_needs[i].m_assetNameWithExt))
                {
                    allDependsNode.Add(resNode.m_needs[i].m_assetNameWithExt);
                }
                this.GetNodeNeeded(resNode.m_needs[i], allDependsNode);
            }
        }

        public List<string> GetAllDependRes(List<string> resList)
        {
            List<string> nodeNeeded = new List<string>();

            foreach (var item in resList)
            {
                ResNode resNode = this.FetchResNode(item);
                this.GetNodeNeeded(resNode, nodeNeeded);
            }

            return nodeNeeded;
        }

        public int GetAllDependResCount(List<string> resList)
        {
            List<string> nodeNeeded = new List<string>();

            foreach (var item in resList)
            {
                ResNode resNode = this.FetchResNode(item);
                this.GetNodeNeeded(resNode, nodeNeeded);
            }

            return nodeNeeded.Count;
        }
    }
}
