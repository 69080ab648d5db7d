// Stands in for the Apollo types the vendored SDK files only name (delegate arguments, TDR buffers, resource header, puffer config).
using System;
using System.Buffers.Binary;

namespace Apollo
{
    public class DnValue
    {
    }

    public class ApolloGroupResult
    {
    }

    public class ApolloCardResult
    {
    }

    public class ApolloLocation
    {
    }

    public interface IApolloHttpResponse
    {
    }

    public class RawMessageEventArgs : EventArgs
    {
    }

    public class TalkerEventArgs : EventArgs
    {
    }

    public class TalkerEventArgs<T> : EventArgs where T : ApolloTdr.IUnpackable
    {
    }

    public interface IApolloResLoaderService
    {
    }

    namespace Puffer
    {
        public class PufferConfig
        {
        }
    }
}

namespace ApolloTdr
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0
        }
    }

    public class TdrReadBuf
    {
    }

    public class TdrWriteBuf
    {
    }

    public class TdrVisualBuf
    {
    }
}

// The non-TLV buffers (resource tables): big-endian values read from a byte array.
namespace ApolloTdr.NonTlv
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
            TDR_ERR_SHORT_BUF_FOR_READ = -2
        }
    }

    public class TdrReadBuf
    {
        private byte[] buf;
        private int length;
        private int position;

        public void set(ref byte[] buffer, int len)
        {
            buf = buffer;
            length = len;
            position = 0;
        }

        public void setPosition(int pos)
        {
            position = pos;
        }

        public TdrError.ErrorType readInt32(ref int value)
        {
            if (position + 4 > length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            value = BinaryPrimitives.ReadInt32BigEndian(buf.AsSpan(position));
            position += 4;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}

namespace ResConv
{
    public class TResHead
    {
        public int iCount;
        public int iUnit;
        public int iResVersion;
    }

    // Resource file header: record count, record size and data kind, read in that order.
    public class TResHeadAll
    {
        public TResHead stResHead = new TResHead();

        public ApolloTdr.NonTlv.TdrError.ErrorType load(ref ApolloTdr.NonTlv.TdrReadBuf srcBuf, uint cutVer)
        {
            ApolloTdr.NonTlv.TdrError.ErrorType ret = srcBuf.readInt32(ref stResHead.iCount);
            if (ret == ApolloTdr.NonTlv.TdrError.ErrorType.TDR_NO_ERROR)
            {
                ret = srcBuf.readInt32(ref stResHead.iUnit);
            }
            if (ret == ApolloTdr.NonTlv.TdrError.ErrorType.TDR_NO_ERROR)
            {
                ret = srcBuf.readInt32(ref stResHead.iResVersion);
            }
            return ret;
        }
    }
}
