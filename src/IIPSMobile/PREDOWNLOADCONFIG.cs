/*
 * Three uint settings: sleep time, maximum download speed and maximum session count.
 */
namespace IIPSMobile
{
    public struct PREDOWNLOADCONFIG
    {
        public uint sleepTime;
        public uint maxDownloadSpeed;
        public uint maxDownloadSession;
    }
}
