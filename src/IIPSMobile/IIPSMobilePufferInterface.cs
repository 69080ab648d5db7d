/*
 * Plugin contract that maps file paths to uint ids, checks whether a file is ready and what its
 * compressed size is, and starts downloads.
 */
using IIPSMobile;
using System;

namespace IIPSMobile
{
    public interface IIPSMobilePufferInterface
    {
        bool PufferPluginInit(IIPSMobilePufferCallbackInterface cb, string config);

        void PufferPluginUninit();

        void PufferPluginUpdate();

        uint PufferPluginGetFileId(string filepath);

        bool PufferPluginIsFileReady(uint fileId);

        uint PufferPluginGetFileSizeCompressed(uint fileId);

        /// <summary>
        /// Returns a 64-bit task id, the same type that PufferPluginRemoveTask takes and the
        /// download callbacks report.
        /// </summary>
        UInt64 PufferPluginDownloadFile(uint fileId, bool forceSync, uint priority);

        bool PufferPluginRemoveTask(UInt64 taskId);

        uint PufferPluginGetLastError();
    }
}
