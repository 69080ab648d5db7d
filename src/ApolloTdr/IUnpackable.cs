namespace ApolloTdr
{
	/// <summary>
	/// buffer and used are passed by ref, so the implementation can replace the array and update
	/// the count.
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
		TdrError.ErrorType unpackTLV(ref byte[] buffer, int size, ref int used);
	}
}
