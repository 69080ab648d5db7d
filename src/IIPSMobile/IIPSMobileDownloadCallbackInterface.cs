/*
 * Callbacks reporting the error, success or progress of a download, each keyed by its uint task
 * id.
 */
namespace IIPSMobile
{
    public interface IIPSMobileDownloadCallbackInterface
    {
        void OnDownloadError(uint taskId, uint errorCode);

        void OnDownloadSuccess(uint taskId);

        void OnDownloadProgress(uint taskId, DataDownloader.DownloadInfo info);
    }
}
