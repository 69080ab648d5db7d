/*
 * Process-wide static state for the version check and the download and install flow: error code,
 * progress and byte counts, current stage, update type and result flags.
 */
namespace brivetor
{
	public static class GlobalVariables 
	{
		public static uint uErr;		
		public static bool bGetVersion;
		public static bool bSuccess;
		public static ulong progress;
		public static float uspeed;
		public static  bool bNoticeInstall;
		public static string ApkPath; 

        public static bool checkCurVersionUpdate;
        public static bool IsGetCurVersionUpdate;
        public static bool IsBreakUpdateIfs;

        //总下载大小
        public static ulong loadTotalSize;
        //当前大小
        public static ulong curLoadSize;
        /// <summary>
        /// 当前状态
        /// </summary>
        public static IIPSMobile.IIPSMobileVersionCallBack.VERSIONSTAGE curStage;
        public static GameResVerType resVerType;

        /// <summary>
        /// Forced update is the default, and Init restores it on each call.
        /// </summary>
        public static GameUpdateType ifsUpdateType = GameUpdateType.ForcedUpdate; //0 强制  1 可跳过

        public static bool IsLoadApkSuccess;

        public static bool IsInstallApkSuccess;

        public static IIPSMobile.IIPSMobileErrorCodeCheck iipsErrorCheck;

        public static bool IsDownLoadError;
        /// <summary>
        /// Resets the update state to its start values. resVerType, uspeed and ApkPath are left
        /// unchanged, and the error checker is created only on the first call and reused
        /// afterwards.
        /// </summary>
        public static  void Init()
        {            
            progress = 0;
            bSuccess = false;
            uErr = (uint)0;

            IsDownLoadError = false;
            bNoticeInstall = false;
            bGetVersion = false;    
            checkCurVersionUpdate = false;

            curStage = IIPSMobile.IIPSMobileVersionCallBack.VERSIONSTAGE.VS_Start;
            loadTotalSize = 0;
            curLoadSize = 0;
            ifsUpdateType = GameUpdateType.ForcedUpdate;
            IsGetCurVersionUpdate = false;
            IsBreakUpdateIfs = false;
            IsLoadApkSuccess = false;
            IsInstallApkSuccess = false;
            if (iipsErrorCheck == null)
            {
                iipsErrorCheck = new IIPSMobile.IIPSMobileErrorCodeCheck();
            }
        }
	}
}
