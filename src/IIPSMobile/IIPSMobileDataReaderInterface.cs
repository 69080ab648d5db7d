/*
 * Contract for reading a file's bytes, by id and offset, into a buffer the caller supplies;
 * readlength is passed by ref, so an implementation can change it.
 */
namespace IIPSMobile
{
    public interface IIPSMobileDataReaderInterface
    {
        bool Read(uint fileId, ulong offset, byte[] buff, ref uint readlength);

        uint GetLastReaderError();
    }
}
