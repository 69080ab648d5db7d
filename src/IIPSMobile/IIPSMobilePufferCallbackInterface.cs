/*
 * Callbacks for the plugin's initialization result and progress, and for each download task's
 * result and progress. Download callbacks carry a 64-bit task id along with a file id.
 */
using System;
using IIPSMobile;

namespace IIPSMobile
{
    public interface IIPSMobilePufferCallbackInterface
    {
        void OnPufferInitReturn(bool isSuccess, UInt32 errorCode);

        void OnPufferInitProgress(UInt32 stage, UInt32 nowSize, UInt32 totalSize);

        void OnPufferDownloadReturn(UInt64 taskId, UInt32 fileid, bool isSuccess, UInt32 errorCode);

        void OnPufferDownloadProgress(UInt64 taskId, UInt64 nowSize, ulong totalSize);
    }
}
