// Stands in for the IIPS version/update SDK: the version manager always reports that no update is needed.
namespace IIPSMobile
{
    /// <summary>
    /// Data types for version results and error codes, plus a version manager that drives its
    /// callback in two steps. The first MgrPoll reports a zeroed VERSIONINFO. A later poll calls
    /// OnSuccess once, and only after MgrSetNextStage(true); after MgrSetNextStage(false) the polls
    /// report nothing more. Every other query returns a fixed zero, true or false and changes no
    /// state. CheckIIPSErrorCode classes every code as error_type_other_error, fills only
    /// m_nErrorCode and leaves the module fields at zero.
    /// </summary>
    public class IIPSMobileVersionCallBack
    {
        public enum VERSIONSTAGE
        {
            VS_Start,
            VS_GetVersionInfo,
            VS_Download_UpdataFilelist,
            VS_Downloading_UpdataFilelist,
            VS_Download_SyncRC,
            VS_Downloading_SyncRC,
            VS_Download_Data,
            VS_Downloading_Data,
            VS_Download_File,
            VS_Download_Audio,
            VS_Download_Video,
            VS_Apply
        }

        public struct PROGRAMMEVERSION
        {
            public ushort MajorVersion_Number;
            public ushort MinorVersion_Number;
            public ushort Revision_Number;
        }

        public struct DATAVERSION
        {
            public ushort DataVersion;
        }

        public struct APPVERSION
        {
            public PROGRAMMEVERSION programmeVersion;
            public DATAVERSION dataVersion;
        }

        public struct VERSIONINFO
        {
            public APPVERSION newAppVersion;
            public ulong needDownloadSize;
        }
    }

    public struct PREAPPVERSION
    {
    }

    public interface IIPSMobileDownloaderInterface
    {
    }

    public interface IIPSMobileDataQueryInterface
    {
    }

    public class DataDownloader
    {
        public struct DownloadInfo
        {
            public ulong downloadSize;
            public ulong needDownloadSize;
        }
    }

    public class IIPSMobileErrorCodeCheck
    {
        public enum error_type
        {
            error_type_network,
            error_type_net_timeout,
            error_type_device_hasno_space,
            error_type_other_system_error,
            error_type_other_error,
            error_type_can_not_sure,
            error_type_cur_net_not_support_update,
            error_type_cur_version_not_support_update
        }

        public class ErrorCodeInfo
        {
            public int m_nErrorType;
            public int m_nFirstModule;
            public int m_nSecondModule;
            public int m_nInsideErrorType;
            public int m_nErrorCode;
            public int m_nLastCheckError;
        }

        public ErrorCodeInfo CheckIIPSErrorCode(int errorCode)
        {
            return new ErrorCodeInfo { m_nErrorType = (int)error_type.error_type_other_error, m_nErrorCode = errorCode };
        }
    }

    public class IIPSMobileVersion
    {
        public IIPSMobileVersionMgrInterface CreateVersionMgr(IIPSMobileVersionCallBackInterface callback, string config)
        {
            return new VersionMgr(callback);
        }

        public void DeleteVersionMgr()
        {
        }

        // First poll reports a version info of all zeros (no new version); after the next stage is asked, the next poll reports success.
        private class VersionMgr : IIPSMobileVersionMgrInterface
        {
            private readonly IIPSMobileVersionCallBackInterface callback;
            private int stage;

            public VersionMgr(IIPSMobileVersionCallBackInterface callback)
            {
                this.callback = callback;
            }

            public bool MgrCheckAppUpdate()
            {
                return true;
            }

            public bool MgrPoll()
            {
                if (stage == 0)
                {
                    stage = 1;
                    callback.OnGetNewVersionInfo(new IIPSMobileVersionCallBack.VERSIONINFO());
                }
                else if (stage == 2)
                {
                    stage = 3;
                    callback.OnSuccess();
                }
                return true;
            }

            public bool MgrSetNextStage(bool goonWork)
            {
                if (stage == 1 && goonWork)
                {
                    stage = 2;
                }
                return true;
            }

            public bool MgrUnitVersionManager()
            {
                return true;
            }

            public void MgrCancelUpdate()
            {
            }

            public short MgrGetCurDataVersion()
            {
                return 0;
            }

            public uint MgrGetVersionMgrLastError()
            {
                return 0;
            }

            public ulong MgrGetMemorySize()
            {
                return 0;
            }

            public uint MgrGetActionDownloadSpeed()
            {
                return 0;
            }

            public bool InstallApk(string path)
            {
                return false;
            }
        }
    }
}
