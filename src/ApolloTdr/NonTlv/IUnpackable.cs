using System;

namespace ApolloTdr.NonTlv
{
	/// <summary>
	/// Same shape as the TLV unpacker, with an added cutVer argument.
	/// </summary>
	public interface IUnpackable
	{
		/// <summary>
		/// 解包
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="offset"></param>
		/// <param name="used"></param>
		/// <returns></returns>
		TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer);
	}
}
