using System;

namespace ApolloTdr.NonTlv
{
	/// <summary>
	/// Same shape as the TLV packer, but it takes cutVer where that one takes useVarInt.
	/// </summary>
	public interface IPackable
	{
		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="offset">偏移值就是写入tlv的长度起始位</param>
		/// <param name="used"></param>
		/// <param name="useVarInt"></param>
		/// <returns></returns>
		TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer);
	}
}
