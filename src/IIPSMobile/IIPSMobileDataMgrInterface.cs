/*
 * Data manager contract that hands out reader, downloader, query and pre-downloader objects, and
 * reports its last error and memory use.
 */
namespace IIPSMobile
{
    public interface IIPSMobileDataMgrInterface
    {
        IIPSMobileDataReaderInterface GetDataReader();

        IIPSMobileDownloaderInterface GetDataDownloader(bool openProgressCallBack = false);

        IIPSMobileDataQueryInterface GetDataQuery();

        IIPSMobileDataPreDownloaderInterface GetDataPreDownloader();

        uint MgrGetDataMgrLastError();

        ulong MgrGetMemorySize();

        bool PollCallBack();
    }
}
