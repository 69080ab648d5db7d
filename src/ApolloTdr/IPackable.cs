namespace ApolloTdr
{
	/// <summary>
	/// buffer and used are passed by ref, so the implementation can replace the array and update
	/// the count.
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
		TdrError.ErrorType packTLV(ref byte[] buffer, int size, ref int used, bool useVarInt);
	}
}
