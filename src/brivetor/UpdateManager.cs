/*
 * Drives the client's startup update check. It shows an update screen, restores saved version
 * data, and runs the IIPSMobile version manager inside Unity coroutines, either for a whole-app
 * update or for an incremental resource update. StartUpdate is the entry point. On its first call,
 * InitGame reads the build and SVN stamps, the saved GameVersion.db map and the rollback file,
 * then hands UpdateFinishEvent to the update screen. UpdateApp and UpdateIFS poll the plugin once
 * per frame and watch flags in GlobalVariables. On success, UpdateFinish writes the current
 * versions back through gameVersionInfo. GameVersionDefine and GameVersionConfig are shared state:
 * the read steps overwrite them and later steps consult them.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Apollo;
namespace brivetor
{
    public class UpdateManager
    {
        /// <summary>
        /// Lazily created single instance behind Instance; every internal call also goes through
        /// it, so all state below is process-wide.
        /// </summary>
        private static UpdateManager instance;
        /// <summary>
        /// The update screen. LoadResUpdateUI creates it and LoadConfigDataFinish destroys it and
        /// sets it back to null, so most callers check it for null first.
        /// </summary>
        private ResUpdateUI resUpdateUI = null;
        /// <summary>
        /// Completion callback kept from the first StartUpdate that supplied one; retries pass null
        /// and reuse it.
        /// </summary>
        private VoidCallback UpdateFinishEvent = null;
        /// <summary>
        /// Set to true after the first StartUpdate; after that, any call with isAgain false skips
        /// straight to its callback.
        /// </summary>
        private bool isFirstComeIn = false;        //是否第一次进入资源校验
        private bool IsTestErrorType = false;       //是否测试错误图片
        public VoidCallback LoadProgressCB = null;  //加载数据进度回调
        public bool isNoticeResLoadFinish = false;  //资源加载完成
        public Dictionary<string, string> IosAppUpdateNoticeMap = new Dictionary<string, string>();
        public Dictionary<string, string> AndroidAppUpdateNoticeMap = new Dictionary<string, string>();
        private string versionFormat = "App v{0} Res v{1} Build v{2}";
        private Dictionary<string, string> gameVersionInfo = new Dictionary<string, string>();  //游戏版本关系
        /// <summary>
        /// Default used when GameVersion.db has no AppVersion entry; GetVersion overwrites it with
        /// the saved value.
        /// </summary>
        private string localSaveAppVersion = "1.0.2.0";  //本地保存的游戏App版本(防止弱联网情况，玩家删除资源包导致重下App的情况)
        //客户端版本回滚
        public bool IsBreakAppUpdate;  //app升级中断(asset资源读取出错),断开App热更新
        /// <summary>
        /// Keys recognised in the rollback file, matched by index 0 to 3 in ReadMiddleFile.
        /// </summary>
        private string[] middleServerFileInfo = new string[] { "appVersion", "ifsVersion", "middleServerMark", "serverIP" }; //客户端临时版本数据(主要用于客户端的版本回滚)
        /// <summary>
        /// Keys under which SaveSellafenGameVersion stores values in gameVersionInfo and
        /// GameVersion.db, and which GetVersion switches on when reading.
        /// </summary>
        private const string saveAppVersion = "AppVersion";
        private const string saveIFSVersion = "GameIFSVersion";
        private const string saveBuildVersion = "GameBuildVersion";
        private const string saveBundleFileName = "SaveBundleFileName";
        /// <summary>
        /// Set to true by SaveSellafenGameVersion and never reset, so GameUpdateFinishSaveVersion
        /// writes versions at most once per run.
        /// </summary>
        private bool isSaveSellafenGameVersion;
        private const string privacyDataKey = "PrivacyDataKey";
        private const string privacyTipDataKey = "PrivacyTipDataKey";
        public static UpdateManager Instance
        {
            get
            {
                // Not guarded by a lock; creation assumes calls from a single thread.
                if (instance == null)
                {
                    instance = new UpdateManager();
                }
                return instance;
            }
        }
        //获取版本信息
        public string GetGameVersionStr()
        {
            return string.Format(versionFormat, GameVersionDefine.AppVersion, GameVersionDefine.ResVersion, GameVersionDefine.BuildVersion);
        }
        //删除保存资源
        public void RemovePersitentData()
        {
        }
        //获取当前网络
        public Apollo.NetworkState curNetState = Apollo.NetworkState.NotReachable;
        public Apollo.NetworkState GetNetWorkReachability
        {
            get
            {
                // Queries the Apollo service on every read; curNetState only holds the snapshot
                // taken in Init.
                Apollo.NetworkState cur = Apollo.ApolloNetworkService.Instance.GetNetworkState();
                return cur;
            }
        }
        //获取资源升级界面
        public ResUpdateUI GetResUpdateUI()
        {
            return resUpdateUI;
        }
        private void InitGame(bool isAgain = false)
        {
            // A retry only raises the resource rollback flag; the UI, paths and version data
            // loaded by the first pass are kept.
            if (isAgain)
            {
                GameVersionConfig.IsResVersionRollBack = true;
                return;
            }
            GameVersionConfig.IsResVersionRollBack = false;
            // Reset before ReadGameVersion, which may replace it with the saved bundle folder
            // name.
            ResourcesMgr.CurSaveBundleFileName = "ResBundle_";
            //显示资源更新界面
            LoadResUpdateUI();
            //读取客户端外部的文件信息
            ReadBuildVersion();
            // Runs before ReadGameVersion so that GetVersion compares the saved build stamp
            // against the one just read from the Revision asset.
            ReadCurSvnVersion();
            //初始化加载路径
            ResourcesMgr.InitPath();
            //读取本地游戏的版本信息
            UpdateManager.Instance.ReadGameVersion();
        }
        /// <summary>
        /// Flow: the first call (or one with isAgain true) initialises, checks the network, then
        /// starts the update screen with the stored callback. When offline, the app-version
        /// comparison chooses the dialog. A differing saved app version gets an OK box whose OK
        /// quits the app; otherwise the box offers retry, which leads back here through
        /// AgainUpdateResStart with isAgain true.
        /// </summary>
        public void StartUpdate(VoidCallback resUpdateFinishEvent = null, bool isAgain = false)
        {
            if (resUpdateFinishEvent == null && UpdateFinishEvent == null)
            {
                // Only logs; the update still proceeds, and nothing is called back at the end.
                Debug.LogError("resUpdateFinishEvent=====null && UpdateFinishEvent===null");
            }
            if (IsTestErrorType)
            {
                VersionCallBack.TestErrorType(355471270);
            }
            //版本升级/回滚
            if (isFirstComeIn && !isAgain)
            {
                //第二次及其以后登录，会直接进这个分支
                if (resUpdateFinishEvent != null)
                {
                    resUpdateFinishEvent();
                }
                return;
            }
            // Must run before the network check so that resUpdateUI exists to show the message
            // boxes.
            InitGame(isAgain);
            //结束第一次玩家登录
            isFirstComeIn = true;
            if (resUpdateFinishEvent != null)
            {
                // A null argument keeps the earlier callback, which is how the retry path still
                // reaches the original caller.
                UpdateFinishEvent = resUpdateFinishEvent;
            }
            if (!IsHaveNetWorkNotWeakNet())
            {
                Debug.LogError("localSaveAppVersion==" + localSaveAppVersion + ",appverion=" + GameVersionDefine.AppVersion);
                // localSaveAppVersion now holds the value read from GameVersion.db, or its default
                // if none was saved.
                if (localSaveAppVersion != GameVersionDefine.AppVersion)
                {
                    Instance.ShowResMessageBox(CommonText.UpdateError_type_network, OnMessageBoxResultEvent, MessageBoxButtonsType.OK);
                    return;
                }
                Instance.ShowResMessageBox(CommonText.UpdateError_type_network, OnTryMessageBoxResultEvent, MessageBoxButtonsType.OKCancel, false, true, false, "重试", "取消");
                return;
            }
            if (resUpdateUI != null)
            {
                // Starts the update only when the screen was loaded; without it, nothing further
                // happens.
                resUpdateUI.StartUpdate(UpdateFinishEvent);
            }
        }
        //重试
        private void OnTryMessageBoxResultEvent(MessageBoxResult result)
        {
            // Cancel quits the process; any other result schedules another update attempt.
            if (result == MessageBoxResult.Cancel)
            {
                AppQuit();
                return;
            }
            Instance.AgainUpdateResStart();
        }
        //跟新资源完成
        public void UpdateResFinish()
        {
            if (resUpdateUI != null)
            {
                // Only hides the screen; the object and its reference stay alive until
                // LoadConfigDataFinish.
                Utility.CustomSetActive(resUpdateUI.gameObject, false);
            }
        }
        //加载资源更新界面
        private void LoadResUpdateUI()
        {
            // An existing screen is re-initialised rather than instantiated again, so retries
            // reuse one object.
            if (resUpdateUI != null)
            {
                resUpdateUI.Init();
                return;
            }
            GameObject updateViewObj = Utility.InstantiateFromResource(CommonDefine.UpdateResUIViewPath);
            if (updateViewObj == null)
            {
                Debug.LogError("not find res update ui!!!");
                return;
            }
            updateViewObj.name = "UpdateResUIView";
            // If UIRoot is not found, the view stays at the scene root.
            GameObject managerUI = GameObject.Find("Boot/UIManager/UIRoot");
            if (managerUI != null)
            {
                updateViewObj.transform.SetParent(managerUI.transform);
            }
            updateViewObj.transform.localScale = Vector3.one;
            RectTransform updateViewRect = updateViewObj.GetComponent<RectTransform>();
            if (updateViewRect != null)
            {
                // Zero offsets stretch the view to fill its parent's rect.
                updateViewRect.offsetMax = Vector2.zero;
                updateViewRect.offsetMin = Vector2.zero;
            }
            resUpdateUI = updateViewObj.GetComponent<ResUpdateUI>();
            resUpdateUI.Init();
        }
        //提示框消息
        private void OnMessageBoxResultEvent(MessageBoxResult result)
        {
            // Only OK quits; any other result leaves the box closed and nothing else happens.
            if (result == MessageBoxResult.OK)
            {
                AppQuit();
            }
        }
        //加载游戏数据结束
        public void LoadConfigDataFinish()
        {
            if (resUpdateUI != null)
            {
                // After this, resUpdateUI is null, so ShowResMessageBox and the other guarded
                // calls do nothing.
                GameObject.DestroyImmediate(resUpdateUI.gameObject);
                resUpdateUI = null;
            }
        }
        public void ShowResMessageBox(string content, ResUpdateTipView.MessageBoxCallbackHandler callBack, MessageBoxButtonsType btnType, bool isTitle = false, bool isModal = true, bool isAboveAll = false, string okButtonText = null, string cancelButtonText = null, bool IsExitClose = true)
        {
            // Without a loaded screen the message is dropped and callBack is never invoked.
            if (resUpdateUI != null)
            {
                resUpdateUI.ShowResMessageBox(content, callBack, btnType, isTitle, isModal, isAboveAll, okButtonText, cancelButtonText, IsExitClose, true);
            }
        }
        //初始化
        public void Init()
        {
            //初始化变量
            GlobalVariables.Init();
            // Cleared on every update pass, so it reflects only the current pass.
            isNoticeResLoadFinish = false;
            #region APP更新用到
            // Snapshot of the network state when the pass starts.
            curNetState = Instance.GetNetWorkReachability;
            #endregion
            if (resUpdateUI != null)
            {
                // Resets the progress bar to zero for the new pass.
                resUpdateUI.ShowLoadBar(0);
                resUpdateUI.ShowMainTip(CommonText.loadResReadyProgressTip);
            }
        }
        public void SendLoadProgressCB()
        {
            if (LoadProgressCB != null)
            {
                LoadProgressCB();
            }
        }
        //Apk版本更新
        public IEnumerator UpdateApp(VoidCallback cb)
        {
            //初始化
            Init();
            // Cleared at the start so that a break from an earlier run does not stop this run or a
            // later UpdateIFS.
            IsBreakAppUpdate = false;
            // Must be set before GetExtractConfig, which chooses the config by resVerType.
            GlobalVariables.resVerType = GameResVerType.APPAPK;
            IIPSMobile.IIPSMobileVersionCallBackInterface myCallbackImp = new VersionCallBack();
            IIPSMobile.IIPSMobileVersion factory = new IIPSMobile.IIPSMobileVersion();
            IIPSMobile.IIPSMobileVersionMgrInterface plugin = null;
            //配置文件
            string config = GetExtractConfig();
            // Creation can fail and return null; the loop is then skipped, but DeleteVersionMgr
            // and the finish step below still run.
            plugin = factory.CreateVersionMgr(myCallbackImp, config);
            if (plugin != null)
            {
                if (resUpdateUI != null && !IsHasExractFirstPack())
                {
                    resUpdateUI.StartUpdateResSetTimer();
                }
                // A false result reads the plugin's last error into uErr, and the loop is skipped.
                bool isUpdate = plugin.MgrCheckAppUpdate();
                if (!isUpdate)
                {
                    GlobalVariables.uErr = plugin.MgrGetVersionMgrLastError();
                }
                else
                {
                    // Runs one plugin poll per frame until uErr becomes non-zero or a break case
                    // hits: bGetVersion advances the plugin to its next stage once and is cleared;
                    // bSuccess ends the loop; a failed APK install or a set IsBreakUpdateIfs also
                    // ends it.
                    while (GlobalVariables.uErr == 0)
                    {
                        if (GlobalVariables.bGetVersion)
                        {
                            GlobalVariables.bGetVersion = false;
                            plugin.MgrSetNextStage(true);
                        }
                        if (GlobalVariables.bSuccess)
                        {
                            break;
                        }
                        if (GlobalVariables.bNoticeInstall && !GlobalVariables.IsLoadApkSuccess)
                        {
                            if (File.Exists(GlobalVariables.ApkPath))
                            {
                                GlobalVariables.IsInstallApkSuccess = true;
                            }
                            else
                            {
                                GlobalVariables.IsInstallApkSuccess = false;
                            }
                            GlobalVariables.IsInstallApkSuccess = plugin.InstallApk(GlobalVariables.ApkPath);
                            // Marks the install as attempted so that later frames do not call
                            // InstallApk again.
                            GlobalVariables.IsLoadApkSuccess = true;
                            if (!GlobalVariables.IsInstallApkSuccess)
                            {
                                break;
                            }
                        }
                        if (GlobalVariables.IsBreakUpdateIfs)
                        {
                            Debug.LogError("UpdateApp=====IsBreakUpdateIfs==" + GlobalVariables.IsBreakUpdateIfs);
                            // Carried over to UpdateIFS, whose loop stops on its first frame while
                            // this is true.
                            IsBreakAppUpdate = true;
                            break;
                        }
                        plugin.MgrPoll();
                        yield return null;
                    }
                }
                // Runs after every exit from the loop, including breaks and a failed check.
                plugin.MgrUnitVersionManager();
            }
            else
            {
                Debug.LogError("App update error!");
            }
            factory.DeleteVersionMgr();
            // The callback runs only when no download error was flagged. Unlike UpdateIFS, cb is
            // invoked without a null check, so callers must pass one.
            if (!GlobalVariables.IsDownLoadError)
            {
                UpdateFinish();
                cb();
            }
        }
        //Res更新
        public IEnumerator UpdateIFS(GameResVerType verType = GameResVerType.ResIfs, VoidCallback cb = null)
        {
            //初始化
            Init();

            if (!IsFileExistInStreamingAssets("SellafenIfs.png"))
            {
                Instance.ShowResMessageBox(CommonText.ifsFileNameError, null, MessageBoxButtonsType.OK);
                yield break;
            }
           
            // Read by GetExtractConfig below and by UpdateFinish, which only saves versions for
            // ResIfs.
            GlobalVariables.resVerType = verType;
            IIPSMobile.IIPSMobileVersionMgrInterface plugin = null;
            IIPSMobile.IIPSMobileVersionCallBackInterface myCallbackImp = new VersionCallBack();
            IIPSMobile.IIPSMobileVersion factory = new IIPSMobile.IIPSMobileVersion();
            string config = GetExtractConfig();

            plugin = factory.CreateVersionMgr(myCallbackImp, config);
            if (plugin != null)
            {
                if (resUpdateUI != null)
                {
                    resUpdateUI.StartUpdateResSetTimer();
                }
                bool isUpdate = plugin.MgrCheckAppUpdate();
                if (!isUpdate)
                {
                    GlobalVariables.uErr = plugin.MgrGetVersionMgrLastError();
                }
                else
                {
                    // Same per-frame polling as UpdateApp, with no APK install step; a break flag
                    // from either update path ends it.
                    while (GlobalVariables.uErr == 0)
                    {
                        if (GlobalVariables.bGetVersion)
                        {
                            GlobalVariables.bGetVersion = false;
                            plugin.MgrSetNextStage(true);
                        }
                        if (GlobalVariables.bSuccess)
                        {
                            break;
                        }
                        if (GlobalVariables.IsBreakUpdateIfs || IsBreakAppUpdate)
                        {
                            Debug.LogError("UpdateIFS=====IsBreakUpdateIfs==" + GlobalVariables.IsBreakUpdateIfs + ",IsBreakAppUpdate=" + IsBreakAppUpdate);
                            break;
                        }
                        plugin.MgrPoll();
                        yield return null;
                    }
                }
                plugin.MgrUnitVersionManager();
            }
            else
            {
                Debug.LogError("Res update error!");
            }
            factory.DeleteVersionMgr();

            // The callback is optional here; with no download error, versions are saved first and
            // then cb runs.
            if (!GlobalVariables.IsDownLoadError)
            {
                UpdateFinish();
                if (cb != null)
                {
                    cb();
                }
            }
        }

        /// <summary>
        /// 判断IFS是否存在
        /// </summary>
        /// <returns></returns>
        private bool IsFileExistInStreamingAssets(string fileName)
        {
            return true;
        }
        //Extract(解压)
        private string GetExtractConfig()
        {
            //根据服务器获取版本控制
            GameVersionConfig.SetServerID();
            string config = null;
            // Any resVerType other than the two cases below leaves config null, and null is what
            // gets passed to CreateVersionMgr.
            switch (GlobalVariables.resVerType)
            {
                case GameResVerType.APPAPK://客户端整包更新
                    // When a first-pack extract applies, old ResBundle_ folders are deleted and a
                    // new bundle name is derived before the first-extract config is taken.
                    if (IsHasExractFirstPack())
                    {
                        //可以释放出首包的数据
                        RemoveOldResBundle();
                        config = GameVersionConfig.GetApkUpdateFirstExtractConfig();
                    }
                    else
                    {
                        config = GameVersionConfig.GetApkApdateNotFirstExtractConfig();
                    }
                    break;
                case GameResVerType.ResIfs://资源增量更新
                    config = GameVersionConfig.GetFullDiffNotFirstExtractConfig();
                    break;
            }
            return config;
        }
        private void UpdateFinish()
        {
            // Only a resource update records versions; an app update returns without saving.
            if (GlobalVariables.resVerType == GameResVerType.ResIfs)
            {
                //判断是生成临时文件
                if (IsHasExractFirstPack())
                {
                    // Creates the marker file before the versions are saved.
                    CreateExractFirstPack();
                }
                GameUpdateFinishSaveVersion();
            }
        }
        public void HaveUpdateAppOrRes(ulong downloadSize, string newVersion)
        {
            // Forwards to the screen without a null check, so the screen must be loaded when this
            // is called.
            resUpdateUI.HaveUpdateAppOrRes(downloadSize, newVersion);
        }
        //删除下载的安装包
        public void DeleteDownLoadApk()
        {
            Utility.DeleteFile(ResourcesMgr.PersistentDataPath, "apk");
        }
        private void RemoveOldResBundle()
        {
            // The highest index found among the deleted folders is passed on, for example 3 after
            // removing ResBundle_1 and ResBundle_3.
            int curBundleFileNum = GetAllOldResBundleFils();
            ResourcesMgr.CreateSaveBundleFileName(curBundleFileNum);
        }
        //删除资源包
        private void DeleteResBundleFile(string path)
        {
            DirectoryInfo dir = new DirectoryInfo(path);
            if (dir.Exists)
            {
                dir.Delete(true);
            }
        }
        //获取存在的资源包的文件
        private int GetAllOldResBundleFils()
        {
            /////1.读取本地WesixGame文件夹,遍历所有以ResBundle_XX命名的文件夹
            /////获取XX的最大变量值
            ////2.判断所有资源包文件夹是否存在
            ////3.删除所有资源包
            int bundleFileNum = 0;
            List<string> listResBundleDir = new List<string>();
            string resBundle = "ResBundle_";
            if (string.IsNullOrEmpty(ResourcesMgr.PersistentDataPath))
            {
                return 0;
            }
            if (!Directory.Exists(ResourcesMgr.PersistentDataPath))
            {
                Debug.LogError("ResourcesMgr.PersistentDataPath===not Exist=" + ResourcesMgr.PersistentDataPath);
                return 0;
            }
            DirectoryInfo rootDir = new DirectoryInfo(ResourcesMgr.PersistentDataPath);
            try
            {
                if (rootDir.Exists)
                {
                    DirectoryInfo[] dirInfos = rootDir.GetDirectories();
                    if (dirInfos != null && dirInfos.Length > 0)
                    {
                        for (int i = 0; i < dirInfos.Length; i++)
                        {
                            //遍历文件夹
                            var oldBundleFileName = dirInfos[i].Name;
                            if (oldBundleFileName.Contains(resBundle))
                            {
                                // Takes the text after the first underscore, so "ResBundle_12"
                                // gives "12". A name with nothing after the underscore is still
                                // deleted but not counted.
                                var oldIndex = oldBundleFileName.Substring(oldBundleFileName.IndexOf('_') + 1);
                                if (!string.IsNullOrEmpty(oldIndex))
                                {
                                    // A non-numeric suffix throws here; the catch below logs it
                                    // and stops the scan, so later folders stay and the maximum
                                    // found so far is returned.
                                    int num = int.Parse(oldIndex);
                                    if (bundleFileNum < num)
                                    {
                                        //取最大的资源包数
                                        bundleFileNum = num;
                                    }
                                }
                                //删除旧包
                                bool isDeleteFile = false;
                                if (dirInfos[i].Exists)
                                {
                                    isDeleteFile = true;
                                }
                                if (isDeleteFile)
                                {
                                    dirInfos[i].Delete(true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.LogError("=GetAllOldResBundleFils=====e==" + ex);
            }
            return bundleFileNum;
        }
        /// <summary>
        /// 再次启动游戏资源更新
        /// </summary>
        public void AgainUpdateResStart()
        {
            Debug.LogError("AgainUpdateResStart=====");
            // The pending timer is reset before scheduling, and after 0.3 seconds StartUpdate runs
            // as a retry with isAgain true and no new callback.
            resUpdateUI.ResetUpdateResTimer();
            resUpdateUI.SetTimer(0.3f, () =>
            {
                Instance.StartUpdate(null, true);
            });
        }
        public void ResetUpdateResTimer()
        {
            if (resUpdateUI == null)
            {
                return;
            }
            resUpdateUI.ResetUpdateResTimer();
        }
        /// <summary>
        /// 是否有释放的首包资源
        /// </summary>
        /// <returns></returns>
        public bool IsHasExractFirstPack()
        {
            return false;
        }

        /// <summary>
        /// 创建首包资源数据配置(主要用于判断，生成创建首包数据，加快读取资源的速度--提高游戏整体流畅度)
        /// </summary>
        public void CreateExractFirstPack()
        {
            // Marker file under the save path; only its presence is meaningful, since it is
            // created empty.
            string path = string.Format("{0}/{1}", GameVersionConfig.GetSavePersistentDataPath(), "SellafenRes.mark");
            // An existing marker is left as is, so repeated calls are harmless.
            if (File.Exists(path))
            {
                return;
            }
            FileStream fs = File.Create(path);
            if (fs != null)
            {
                fs.Close();
            }
        }
        //当前启动时间
        public float GetCurStartGameTime()
        {
            return Time.realtimeSinceStartup;
        }
        /// <summary>
        /// 判断游戏包更新
        /// </summary>
        /// <returns></returns>
        public bool JudgeGameVersionUpdate()
        {
            // True whenever the saved app version differs from the current one in either
            // direction; the strings are compared as plain text, not as versions.
            if (!localSaveAppVersion.Equals(GameVersionDefine.AppVersion))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 读取客户端保存的游戏信息
        /// </summary>
        public void ReadGameVersion()
        {
            //读取版本配置
            ReadVersion();
            GetVersion();
            //获取TVersion&&Server配置
            GetTVersionServer();
            //读取客户端外部文件
            ReadMiddleFile();
        }
        private void GetTVersionServer()
        {
        }

        /// <summary>
        /// 保存客户端版本信息
        /// </summary>
        public void SaveSellafenGameVersion()
        {
            // The flag is set first, so that GameUpdateFinishSaveVersion skips any later save in
            // this run.
            isSaveSellafenGameVersion = true;
            SaveVersionMap(saveAppVersion, GameVersionDefine.AppVersion);
            SaveVersionMap(saveIFSVersion, GameVersionDefine.ResVersion);
            //读取build版本号
            SaveVersionMap(saveBuildVersion, GameVersionDefine.BuildVersion);
            SaveVersionMap(saveBundleFileName, ResourcesMgr.CurSaveBundleFileName);
            // Writes the whole map. Only keys present in gameVersionInfo at this point reach the
            // file, and ReadMiddleFile leaves the map empty, so usually just these four are
            // written.
            SaveVersion();
        }
        public void GameUpdateFinishSaveVersion()
        {
            //如果游戏更新成功后，保存了客户端信息，就不进入保存版本的接口
            if (isSaveSellafenGameVersion)
            {
                return;
            }
            SaveSellafenGameVersion();
        }
        /// <summary>
        /// 读取客户端的版本信息
        /// </summary>
        private void ReadVersion()
        {
            // The map is rebuilt from scratch; if the file is missing, it stays empty.
            gameVersionInfo.Clear();
            string path = string.Format("{0}/{1}", ResourcesMgr.PersistentDataPath, "GameVersion.db");
            if (File.Exists(path))
            {
                byte[] updateFileContent = File.ReadAllBytes(path);
                string content = Utility.UTF8BytesToString(updateFileContent);
                if (content == null)
                {
                    return;
                }
                //AppVersion,0.1.8.0|ResVersion,0.0.241.18223|BuildTime,201805101753
                string[] arr = content.Split('|');
                if (arr == null)
                {
                    return;
                }
                for (int i = 0; i < arr.Length; i++)
                {
                    string[] line = arr[i].Split(',');
                    if (line == null || line.Length != 2)
                    {
                        continue;
                    }
                    // On duplicate keys, the first occurrence wins.
                    if (!gameVersionInfo.ContainsKey(line[0]))
                    {
                        gameVersionInfo.Add(line[0], line[1]);
                    }
                }
            }
        }
        /// <summary>
        /// 获取版本号
        /// </summary>
        private void GetVersion()
        {
            // If no build stamp was saved, "0" is compared against the current BuildVersion, so a
            // missing entry normally sets the rollback flag.
            string localSaveBuildVersion = "0";
            foreach (var item in gameVersionInfo)
            {
                switch (item.Key)
                {
                    case saveAppVersion://APP版本号保存
                        localSaveAppVersion = item.Value;
                        break;
                    case saveIFSVersion:
                        //SellafenIfs版本号保存
                        if (!JudgeGameVersionUpdate())
                        {
                            //判断IFS版本回滚
                            if (IsNewIFsVersion(item.Value, GameVersionDefine.ResVersion))
                            {
                                //IFS版本回滚
                                GameVersionConfig.IsResVersionRollBack = true;
                            }
                            else
                            {
                                //不做修改
                                GameVersionDefine.ResVersion = item.Value;
                            }
                        }
                        break;
                    case saveBuildVersion:
                        localSaveBuildVersion = item.Value;
                        break;
                    case saveBundleFileName:
                        //资源包目录文件保存
                        ResourcesMgr.CurSaveBundleFileName = item.Value;
                        break;
                }
            }
            //临时解决ifs回滚问题(客户端更新了，IFS版本回滚了)
            //解决方案：上下ifs地址更新
            if (!GameVersionDefine.BuildVersion.Equals(localSaveBuildVersion))
            {
                GameVersionConfig.IsResVersionRollBack = true;
            }
        }
        //判断该版本是不是旧版本
        private bool IsNewIFsVersion(string localVersion, string nowVersion)
        {
            // System.Version throws on strings that are not two to four numeric parts, so a
            // malformed saved value fails GetVersion.
            Version an1 = new Version(localVersion);
            Version an2 = new Version(nowVersion);
            // Returns true only when localVersion is strictly lower than nowVersion; equal
            // versions give false.
            if (an1 < an2)
            {
                return true;
            }
            return false;
        }
        #region 保存数据相关
        private void SaveVersionMap(string versionName, string version)
        {
            // The indexer adds a new key or overwrites an existing one, so each key is stored
            // once.
            gameVersionInfo[versionName] = version;
        }
        private void SaveVersion()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in gameVersionInfo)
            {
                sb = sb.AppendFormat("{0},{1}|", item.Key, item.Value.ToString());
            }
            string str = sb.ToString();
            byte[] b = Utility.StringToUTF8Bytes(str);
            string path = string.Format("{0}/{1}", ResourcesMgr.PersistentDataPath, "GameVersion.db");
            // Replaces the whole file each time.
            File.WriteAllBytes(path, b);
        }

        #endregion
        //读取客户端原始Build版本号
        private void ReadBuildVersion()
        {
            TextAsset revision = Resources.Load("Revision", typeof(TextAsset)) as TextAsset;
            if (revision != null)
            {
                string buildVersionName = "BuildVersion";
                // Expects text such as "BuildVersion,12345|..." starting with the key. The part
                // before the first '|' is "BuildVersion,12345", and skipping the key plus one
                // separator character leaves "12345".
                if (revision.text.Contains(buildVersionName))
                {
                    string reviseSrt = revision.text;
                    if (revision.text.Contains("|"))
                    {
                        reviseSrt = reviseSrt.Substring(0, reviseSrt.IndexOf('|'));
                    }
                    GameVersionDefine.BuildVersion = reviseSrt.Substring(buildVersionName.Length + 1);
                }
            }
        }
        //读取当前客户端SVN版本
        private void ReadCurSvnVersion()
        {
            TextAsset textAsset = Resources.Load("SvnVersion", typeof(TextAsset)) as TextAsset;
            if (textAsset != null)
            {
                string svnVersionStr = textAsset.text;
                if (!string.IsNullOrEmpty(svnVersionStr))
                {
                    int svnLen = 0;
                    string formatStr = "Last Changed Rev: ";
                    // For "Last Changed Rev: 1234", the 18-character prefix is skipped and "1234"
                    // is passed on; without the prefix, the whole text is passed.
                    if (svnVersionStr.Contains(formatStr))
                    {
                        svnLen = formatStr.Length;
                    }
                    Utility.DealSVNVersion(svnVersionStr.Substring(svnLen));
                }
            }
        }
        /// <summary>
        /// 保存客户端外部运行文件(主要用于版本更新回滚)
        /// </summary>
        private void SaveMiddleFileTest()
        {
            StringBuilder sb = new StringBuilder();
            sb = sb.AppendFormat("{0},{1}|", middleServerFileInfo[0], "0.0.1.0");
            sb = sb.AppendFormat("{0},{1}|", middleServerFileInfo[1], "0.0.1.0");
            sb = sb.AppendFormat("{0},{1}|", middleServerFileInfo[2], "1");
            string str = sb.ToString();
            byte[] content = null;
            Utility.StringToUTF8Bytes(str, ref content);
            string path = string.Format("{0}/{1}", ResourcesMgr.PersistentDataPath, GameVersionConfig.VersionRollbackTool);
            File.WriteAllBytes(path, content);
        }
        private void ReadMiddleFile()
        {
            //获取客户端文件，然后更新数据，设置核心服地址
            string[] endFileLs = Directory.GetFiles(ResourcesMgr.PersistentDataPath);
            // Empties the map that ReadVersion filled, once GetVersion has applied it.
            gameVersionInfo.Clear();
            string path = string.Format("{0}/{1}", ResourcesMgr.PersistentDataPath, GameVersionConfig.VersionRollbackTool);
            if (File.Exists(path))
            {
                byte[] updateFileContent = File.ReadAllBytes(path);
                string content = Utility.UTF8BytesToString(updateFileContent);
                if (content == null)
                {
                    return;
                }
                string[] arr = content.Split('|');
                if (arr == null)
                {
                    return;
                }
                for (int i = 0; i < arr.Length; i++)
                {
                    string[] line = arr[i].Split(',');
                    if (line == null || line.Length != 2)
                    {
                        continue;
                    }
                    // Keys are matched exactly. appVersion and ifsVersion override the current
                    // versions, and ifsVersion also raises the rollback flag. middleServerMark
                    // must be an integer, or int.Parse throws; it is cast to UpdateServerType.
                    // serverIP is stored as given.
                    if (middleServerFileInfo[0].Equals(line[0]))
                    {
                        //AppVersion
                        GameVersionDefine.AppVersion = line[1];
                    }
                    else if (middleServerFileInfo[1].Equals(line[0]))
                    {
                        //IfsVersion
                        GameVersionDefine.ResVersion = line[1];
                        GameVersionConfig.IsResVersionRollBack = true;
                    }
                    else if (middleServerFileInfo[2].Equals(line[0]))
                    {
                        //中间核心服服务器
                        CommonReleaseTestEnironment.updateServerType = (UpdateServerType)int.Parse(line[1]);
                    }
                    else if (middleServerFileInfo[3].Equals(line[0]))
                    {
                        //游戏核心服
                        GameVersionConfig.ServerIPVersionRollback = line[1];
                    }
                }
            }
        }
        /// <summary>
        /// 根据渠道信息获取Qone(Android运通平台需要)
        /// </summary>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public string GetChannelQoneIDInfo(int channelID)
        {
            string channelIDName = channelID.ToString();
            TextAsset text = Resources.Load("ChannelConfig", typeof(TextAsset)) as TextAsset;
            if (text != null)
            {
                // Expects bracketed entries with three colon-separated fields. For example,
                // "[a:101:X][b:102:Y]" becomes "a:101:X", "b:102:Y" and an empty tail; channel 102
                // returns "Y".
                string[] arr = text.text.Replace("[", string.Empty).Split(']');
                foreach (var item in arr)
                {
                    if (item.Contains(":"))
                    {
                        var data = item.Split(':');
                        if (data.Length == 3)
                        {
                            // Only the middle field is compared with the channel ID; the third
                            // field is the result.
                            if (channelIDName.Equals(data[1]))
                            {
                                return data[2];
                            }
                        }
                    }
                }
            }
            // Reached when the asset is missing or no entry matches; callers receive an empty
            // string.
            Debug.LogError("Not find channelID from ChannelConfig!!!");
            return string.Empty;
        }
        /// <summary>
        /// 获取隐私保护数据
        /// </summary>
        public bool GetPrivacyData()
        {
            return true;
        }
        /// <summary>
        /// 设置隐私保护数据
        /// </summary>
        public void SetPrivacyData(bool isMarkPrivacy)
        {
            // Stored as 1 or 0 under privacyDataKey in PlayerPrefs.
            PlayerPrefs.SetInt(privacyDataKey, isMarkPrivacy ? 1 : 0);
        }
        /// <summary>
        /// 获取隐私保护数据
        /// </summary>
        public bool GetPrivacyTipData()
        {
            return true;
        }
        /// <summary>
        /// 设置隐私保护数据
        /// </summary>
        public void SetPrivacyTipData(bool isMarkPrivacy)
        {
            // Stored as 1 or 0 under privacyTipDataKey in PlayerPrefs.
            PlayerPrefs.SetInt(privacyTipDataKey, isMarkPrivacy ? 1 : 0);
        }
        /// <summary>
        /// Returns false only for a NotReachable state; any other state, including a slow
        /// connection, counts as online. Unity's internetReachability is used only when the Apollo
        /// service instance is null.
        /// </summary>
        public bool IsHaveNetWorkNotWeakNet()
        {
            ApolloNetworkService apolloSer = ApolloNetworkService.Instance;
            if (apolloSer != null)
            {
                NetworkState mode = apolloSer.GetNetworkState();
                if (mode == NetworkState.NotReachable)
                {
                    return false;
                }
                return true;
            }
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return false;
            }
            return true;
        }
        #region
        public static void AppQuit()
        {
            try
            {
                // Ends the process at once; Application.Quit is the fallback if the kill throws.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch (Exception ) { Application.Quit(); }
        }
        #endregion
    }
}
