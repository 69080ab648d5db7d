namespace IIPSMobile
{
    /// <summary>
    /// These are the callbacks given to PredInitDataPreDownloader. Progress sizes are uint, so
    /// neither can exceed uint.MaxValue, and a percentage taken from them needs a check for a zero
    /// total.
    /// </summary>
    public interface IIPSMobileDataPreDownloadCallBackInterface
    { 
        /// <summary>
        /// 预下载出错
        /// </summary>
        /// <param name="errorCode">错误</param>
        void OnPreDownloadError(uint errorCode);

        /// <summary>
        /// 预下载成功
        /// </summary>
        /// <param name="newVersion">新版本信息</param>
        void OnPreDownloadSuccess(PREAPPVERSION newVersion);

        /// <summary>
        /// 下载进度回调
        /// </summary>
        /// <param name="currentSize">已下载大小</param>
        /// <param name="totalSize">需要下载大小</param>
        void OnPreDownloadProgress(uint currentSize, uint totalSize);

        /// <summary>
        /// 获取新的数据预下载信息
        /// </summary>
        /// <param name="newPreDownloadInfo">新的预下载版本</param>
        void OnGetNewPreDownloadInfo(NEWPREDOWNLOADINFO newPreDownloadInfo);

        /// <summary>
        /// 停止预下载成功
        /// </summary>
        void OnPreDownloadStopSuccess();
    }
}
