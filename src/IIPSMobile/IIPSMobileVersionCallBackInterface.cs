/*
 * Callbacks from a version update process: new version info, stage progress and errors, success,
 * config saving, an APK install notice and action messages.
 */
using System;

namespace IIPSMobile
{
    public interface IIPSMobileVersionCallBackInterface
    {
        byte OnGetNewVersionInfo(IIPSMobileVersionCallBack.VERSIONINFO newVersionInfo);

        void OnProgress(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, ulong totalSize,
            ulong nowSize);

        void OnError(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, uint errorCode);

        void OnSuccess();

        /// <summary>
        /// The config arrives as a size plus an unmanaged pointer, not as a managed array.
        /// </summary>
        void SaveConfig(uint bufferSize, IntPtr configBuffer);

        byte OnNoticeInstallApk(string path);

        byte OnActionMsg(string msg);
    }
}
