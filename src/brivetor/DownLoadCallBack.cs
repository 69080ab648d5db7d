using IIPSMobile;
using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// 下载回调类
    /// </summary>
    public class DownLoadCallBack : IIPSMobileDownloadCallbackInterface
    {
        public DownLoadCallBack()
            : base()
        {

        }
        /// <summary>
        /// 下载出错回调
        /// </summary>
        /// <param name="taskId">Task identifier.</param>
        /// <param name="errorCode">Error code.</param>
        public void OnDownloadError(uint taskId, uint errorCode)
        {
            // These reassign only the local parameter and have no effect outside.
            taskId = 1;
            GlobalVariables.uErr = errorCode;
        }
        /// <summary>
        /// 下载成功回调
        /// </summary>
        /// <param name="taskId">Task identifier.</param>
        public void OnDownloadSuccess(uint taskId)
        {
            taskId = 3;
            GlobalVariables.bSuccess = true;
        }
        /// <summary>
        /// 下载进度回调
        /// </summary>
        /// <param name="taskId">Task identifier.</param>
        /// <param name="info">Info.</param>
        public void OnDownloadProgress(uint taskId, IIPSMobile.DataDownloader.DownloadInfo info)
        {
            // The +1 avoids division by zero and keeps the result just under 100, e.g. 100 of 100
            // gives 99.
            GlobalVariables.progress = info.downloadSize * 100 / (info.needDownloadSize + 1);
        }
    }
}
