/*
 * Struct describing a new pre-download: version, size needed, fixed-length byte fields and a flag
 * saying whether to pre-download.
 */
using System.Runtime.InteropServices;

namespace IIPSMobile
{
    public struct NEWPREDOWNLOADINFO
    {
        public PREAPPVERSION versionInfo;
        public uint needDownSize;
        /// <summary>
        /// ByValArray marshals each array inline at its SizeConst length of 255, 1024 or 40 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] szDownloadUrl;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] szUserDefineString;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] szFileMd5;
        public bool blNeedPreDownload;
    }
}
