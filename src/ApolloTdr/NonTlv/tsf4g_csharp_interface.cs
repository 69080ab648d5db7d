/*
 * Combines the non-TLV pack and unpack contracts with construction, overloads on TdrWriteBuf and
 * TdrReadBuf, loading, size inspection and text rendering, each returning TdrError.ErrorType and
 * most taking a cutVer value.
 */
using System;

namespace ApolloTdr.NonTlv
{
	public interface tsf4g_csharp_interface : IPackable, IUnpackable
	{
		TdrError.ErrorType construct();

		/// <summary>
		/// This overload writes through a TdrWriteBuf rather than a raw byte array with a size and
		/// a used-size counter.
		/// </summary>
		TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer);

		TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer);

		TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer);

		TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer);

		TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo);

		TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo);

		TdrError.ErrorType visualize(ref string buffer, int indent, char separator);

		TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator);
	}
}
