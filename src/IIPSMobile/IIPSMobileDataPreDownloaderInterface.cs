namespace IIPSMobile
{
    /// <summary>
    /// The speed setter takes KB, as its doc states, and the session setter takes a count. No unit
    /// is given for the version-check interval, so confirm it before passing a value.
    /// </summary>
    public interface IIPSMobileDataPreDownloaderInterface
    {
        /// <summary>
        /// This returns false on failure. PredUnInitDataPreDownloader is its counterpart.
        /// </summary>
        bool PredInitDataPreDownloader(
        IIPSMobileDataPreDownloadCallBackInterface callback);

        /// <summary>
        /// 反初始化
        /// </summary>
        /// <returns></returns>
        bool PredUnInitDataPreDownloader();

        /// <summary>
        /// 启动服务，启动下载线程
        /// </summary>
        void PredStartService();

        /// <summary>
        /// 关闭服务
        /// </summary>
        void PredStopService();

        /// <summary>
        /// 暂停下载
        /// </summary>
        /// <param name="closeThread">是否关闭服务</param>
        void PredPausePreDownloadService(bool closeThread);

        /// <summary>
        /// 恢复数据预下载进度
        /// </summary>
        void PredResumePreDownloadService();

        /// <summary>
        /// 启动数据下载
        /// </summary>
        /// <param name="doAcTion">启动数据下载</param>
        void PredDoDownloadAction(bool doAcTion);

        /// <summary>
        /// 设置预下载的速度
        /// </summary>
        /// <param name="nSpeed">速度(单位KB)</param>
        void PredSetPreDownloadSpeed(uint nSpeed);

        /// <summary>
        /// 设置预下载的会话数
        /// </summary>
        /// <param name="nCount">会话数目</param>
        void PredSetPreDownloadSessionCount(uint nCount);

        /// <summary>
        /// 设置预下载线程获取版本信息的睡眠时间
        /// </summary>
        /// <param name="nSleepTime">需要睡眠的时间(重新获取版本信息的间隔)</param>
        void PredSetGetVersionInterval(uint nSleepTime);
    }
}
