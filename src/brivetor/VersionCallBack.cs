/*
 * Receives callbacks from the IIPSMobile version updater and passes their results on through
 * GlobalVariables and UpdateManager. OnGetNewVersionInfo records the offered version and decides
 * whether an update is pending, OnProgress and OnError report progress and failures, and OnSuccess
 * stores the new resource version and saves it. OnActionMsg reads the server's update strategy and
 * can force an update when the local resource version is not above a version the server gives.
 * curTempVersion carries the version string from OnGetNewVersionInfo to OnSuccess, so that call
 * must come first.
 */
using System;
using System.Linq;
using IIPSMobile;
using UnityEngine;

namespace brivetor
{
    public class VersionCallBack : IIPSMobileVersionCallBackInterface
    {
        /// <summary>
        /// Holds the version from the last OnGetNewVersionInfo call. OnSuccess copies it into
        /// ResVersion, so if no version info arrived first, this default is what gets stored.
        /// </summary>
        public string curTempVersion = "0.0.2.0";

        public VersionCallBack()
            : base()
        {

        }
        /// <summary>
        /// 获取最新版信息
        /// </summary>
        /// <returns>0取消下载 1确定下载</returns>
        /// <param name="newVersionInfo">New version info.</param>
        public byte OnGetNewVersionInfo(IIPSMobileVersionCallBack.VERSIONINFO newVersionInfo)
        {
            // Joins the major, minor and revision numbers with the data version; for example 1, 2,
            // 3 and 4 give 1.2.3.4.
            curTempVersion = string.Format("{0}.{1}.{2}.{3}", newVersionInfo.newAppVersion.programmeVersion.MajorVersion_Number, newVersionInfo.newAppVersion.programmeVersion.MinorVersion_Number,
                newVersionInfo.newAppVersion.programmeVersion.Revision_Number, newVersionInfo.newAppVersion.dataVersion.DataVersion);  

            int curIntVersion = (int)(newVersionInfo.newAppVersion.programmeVersion.MajorVersion_Number + newVersionInfo.newAppVersion.programmeVersion.MinorVersion_Number +
                                      +newVersionInfo.newAppVersion.programmeVersion.Revision_Number + newVersionInfo.newAppVersion.dataVersion.DataVersion);

            GlobalVariables.IsGetCurVersionUpdate = true; //是否拿到应用宝版本更新信息

            if (curIntVersion != 0)
            {
                GlobalVariables.checkCurVersionUpdate = true;

                UpdateManager.Instance.HaveUpdateAppOrRes(newVersionInfo.needDownloadSize, curTempVersion);
            }
            else
            {
                // With no new version the check counts as done. For an APPAPK update,
                // UpdateManager.DeleteDownLoadApk is also called.
                GlobalVariables.checkCurVersionUpdate = false;
                GlobalVariables.bGetVersion = true;

                if (GlobalVariables.resVerType == GameResVerType.APPAPK)
                {
                    UpdateManager.Instance.DeleteDownLoadApk();
                }
            }

            // Returns 1 in both branches, which the summary defines as confirming the download.
            return 1;
        }

        private void HaveUpdateAppOrRes(ulong downloadSize)
        {
        }
        /// <summary>
        /// 获取进度回调
        /// </summary>
        /// <param name="totalSize">Total size.</param>
        /// <param name="nowSize">Now size.</param>
        public void OnProgress(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, ulong totalSize, ulong nowSize)
        {
            // The raw sizes are stored before the zero check, so a total of 0 stays 0 in
            // loadTotalSize.
            GlobalVariables.curLoadSize = nowSize;
            GlobalVariables.loadTotalSize = totalSize;
            // Guards the division: with a total of 0 the divisor becomes 1 and progress equals
            // nowSize * 100. Example: 512 of 2048 gives 51200 / 2048 = 25.
            if (totalSize == 0)
            {
                totalSize = 1;
            }
            GlobalVariables.progress = (nowSize * 100) / totalSize;
            GlobalVariables.curStage = curVersionStage;
            UpdateManager.Instance.SendLoadProgressCB();
        }
        
        /// <summary>
        /// 错误码检查测试
        /// </summary>
        /// <param name="errorCode">Error code.</param>
        public static void TestErrorType(int errorCode)
        {
            // Uses its own checker instance instead of the shared one in GlobalVariables, and only
            // logs the decoded fields.
            IIPSMobileErrorCodeCheck tempcheck = new IIPSMobileErrorCodeCheck();
            IIPSMobileErrorCodeCheck.ErrorCodeInfo tempInfo = tempcheck.CheckIIPSErrorCode(errorCode);


            IIPSMobileErrorCodeCheck.error_type mError_type = (IIPSMobileErrorCodeCheck.error_type)tempInfo.m_nErrorType;

            Debug.LogError(string.Format("errorCode===={0},error_type===={1},m_nErrorType=={2},m_nFirstModule=={3},m_nSecondModule=={4},m_nInsideErrorType=={5},m_nErrorCode==={6}, m_nLastCheckError =={7}",
                                         errorCode, mError_type, tempInfo.m_nErrorType, tempInfo.m_nFirstModule, tempInfo.m_nSecondModule,
                                         tempInfo.m_nInsideErrorType, tempInfo.m_nErrorCode, tempInfo.m_nLastCheckError));
        }
        public void OnError(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, uint errorCode)
        {
            GlobalVariables.uErr = errorCode;

            // Decodes the raw code with the shared checker; the decoded error type picks the user
            // message below.
            IIPSMobileErrorCodeCheck.ErrorCodeInfo tempInfo = GlobalVariables.iipsErrorCheck.CheckIIPSErrorCode((int)(errorCode));
            IIPSMobileErrorCodeCheck.error_type mError_type = (IIPSMobileErrorCodeCheck.error_type)tempInfo.m_nErrorType;

            // 错误信息
            string errorMsg = string.Empty;

            // Error types not listed here leave errorMsg empty, so they are only logged and no
            // message box appears.
            switch (mError_type)
            {

                case IIPSMobileErrorCodeCheck.error_type.error_type_network:
                    errorMsg = CommonText.UpdateError_type_network;
                    break;
                case IIPSMobileErrorCodeCheck.error_type.error_type_net_timeout:
                    errorMsg = CommonText.UpdateError_type_net_timeout;
                    break;
                case IIPSMobileErrorCodeCheck.error_type.error_type_device_hasno_space:
                    errorMsg = CommonText.UpdateError_type_device_hasno_space;
                    break;
                case IIPSMobileErrorCodeCheck.error_type.error_type_other_system_error:
                    errorMsg = CommonText.UpdateError_type_other_system_error;
                    break;
                case IIPSMobileErrorCodeCheck.error_type.error_type_other_error:
                    errorMsg = CommonText.UpdateError_type_other_error;
                    break;
                case IIPSMobileErrorCodeCheck.error_type.error_type_cur_version_not_support_update:
                    errorMsg = "当前版本不支持更新，请下载最新版本";
                    break;
                case IIPSMobileErrorCodeCheck.error_type.error_type_can_not_sure:
                    errorMsg = CommonText.UpdateError_type_can_not_sure;
                    break;
                case IIPSMobileErrorCodeCheck.error_type.error_type_cur_net_not_support_update:
                    errorMsg = CommonText.UpdateError_type_cur_net_not_support_update;
                    break;
            }

            if (!string.IsNullOrEmpty(errorMsg))
            {
                GlobalVariables.IsDownLoadError = true;
                // Appends the decoded last-check error code on a new line. Pressing OK on the box
                // quits the app through OnMessageBoxResultEvent.
                errorMsg += string.Format("\n      (ErrorCode:{0})", tempInfo.m_nLastCheckError);
                UpdateManager.Instance.ShowResMessageBox(errorMsg, OnMessageBoxResultEvent, MessageBoxButtonsType.OK, false, true, false, null, null, true);
            }
            Debug.LogError(string.Format("errorCode===={0},error_type===={1},m_nErrorType=={2},m_nFirstModule=={3},m_nSecondModule=={4},m_nInsideErrorType=={5},m_nErrorCode==={6}, m_nLastCheckError =={7}",
                                         errorCode, mError_type, tempInfo.m_nErrorType, tempInfo.m_nFirstModule, tempInfo.m_nSecondModule,
                                         tempInfo.m_nInsideErrorType, tempInfo.m_nErrorCode, tempInfo.m_nLastCheckError));
        }

        private void OnMessageBoxResultEvent(MessageBoxResult result)
        {
            if (result == (MessageBoxResult.OK))
            {
                UpdateManager.AppQuit();
            }
        }

        /// <summary>
        /// 成功回调
        /// </summary>
        public void OnSuccess()
        {
            GlobalVariables.bSuccess = true;

            // The version from OnGetNewVersionInfo is applied only when that call found an update
            // and the update type is ResIfs. Other cases save the version data unchanged.
            if (GlobalVariables.checkCurVersionUpdate)
            {
                switch (GlobalVariables.resVerType)
                {
                    case GameResVerType.ResIfs:
                        GameVersionDefine.ResVersion = curTempVersion;
                        break;
                }
            }
            UpdateManager.Instance.SaveSellafenGameVersion();
        }

        /// <summary>
        /// 保存配置文件/tmp/verConfig.ini 如果文件已存在，自动覆盖    Demo 弃用
        /// </summary>
        /// <param name="configBuffer"></param>
        /// <param name="bufferSize"></param>
        public void SaveConfig(uint bufferSize, IntPtr configBuffer)
        {
        }

        /// <summary>
        /// 是否安装app回调
        /// </summary>
        /// <returns>The notice install apk.</returns>
        /// <param name="path">Path.</param>
        public byte OnNoticeInstallApk(string path)
        {
            // Records the APK path in GlobalVariables and returns 1 to accept the install.
            GlobalVariables.bNoticeInstall = true;
            GlobalVariables.ApkPath = path;

            return 1;
        }
        public byte OnActionMsg(string msg)
        {
            // The message is split on commas and scanned item by item. The first m_update_stredge
            // item ends the scan, and so does an m_custom_str item that forces an update.
            string[] msgItem = msg.Split(new char[] { ',' });
            string tagInfo = string.Empty;

            //服务器配置
            foreach (string str in msgItem)
            {
                if (str.Contains("m_update_stredge"))
                {
                    // Takes the text after the first colon and strips newlines and closing braces,
                    // so an item like "m_update_stredge":2} parses to 2 and becomes the
                    // GameUpdateType. A parse failure is logged, and the scan still stops.
                    string[] strms = str.Split(new char[] { ':' });
                    //去除行尾特殊符号
                    tagInfo = strms[1];
                    tagInfo = tagInfo.Replace("\n", string.Empty).Replace("}", string.Empty);
                    try
                    {
                        int m_update_streadge = int.Parse(tagInfo);
                        GlobalVariables.ifsUpdateType = (GameUpdateType)m_update_streadge;
                    }
                    catch (Exception ex)
                    {
                        Debug.LogError(string.Format("m_update_stredge=={0}==ex={1}", strms, ex));
                    }
                    break;
                }

                if (str.Contains("m_custom_str"))
                {
                    string[] strms = str.Split(new char[] { ':' });

                    try
                    {
                        tagInfo = strms[1];
                        tagInfo = tagInfo.Replace("\"", string.Empty);
                        string[] tagInfos = tagInfo.Split(new char[] { ';' });

                        if (tagInfos.Length >= 2)
                        {
                            bool needPatch = JudgeVersion((GameVersionDefine.ResVersion), (tagInfos[1]));

                            if (!needPatch)
                            {
                                GlobalVariables.ifsUpdateType = GameUpdateType.ForcedUpdate;
                                
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.LogError(string.Format("m_custom_st!=={0}==ex={1}", strms, ex));
                    }
                }
            }

            // 固定返回1，更新类型从服务器配置里面获得（此参数和结果之前没有关系了）
            return 1;
        }


        /// <summary>
        /// Returns true only when v1 is strictly greater, comparing the dot-separated parts as
        /// integers from left to right. So 1.2.10 against 1.2.9 is true, while equal versions and
        /// versions with different part counts are false. A non-numeric part makes int.Parse throw
        /// to the caller.
        /// </summary>
        bool JudgeVersion(string v1, string v2)
        {
            string[] v = v1.Split(new char[] { '.' });
            string[] v_ = v2.Split(new char[] { '.' });

            if (v.Length != v_.Length)
            {
                Debug.LogError("this two version format is error!!!");
                return false;
            }

            for (int i = 0; i < v.Length; i++)
            {
                if (int.Parse(v[i]) > int.Parse(v_[i]))
                {
                    return true;
                }
                else if (int.Parse(v[i]) < int.Parse(v_[i]))
                {
                    return false;
                }
            }
            return false;
        }
    }
}
