namespace MidasPay
{
	/// <summary>
	/// 腾讯支付SDK输出LOG类
	/// Unity的Editor和Console可以直接输出文本，减少disk操作
	/// </summary>
	internal class ULog
	{
		/// <summary>
		/// With the default of Error, only LogError prints until setLevel lowers the level.
		/// </summary>
		private static Level level = Level.Error;
		private const string header = "TencentPay : ";
		
		/// <summary>
		/// LOG输出等级
		/// </summary>
		public enum Level
		{
			/// <summary>
			/// The checks rely on this order. None is lowest, so setting None prints every level
			/// rather than silencing output.
			/// </summary>
			None,
			Log,
			Warning,
			Error
		}
		
		/// <summary>
		///设置打印级别
		/// </summary>
		/// <param name="l">L.</param>
		public static void setLevel(Level l)
		{
			level = l;
		}
		
		/// <summary>
		///打印 LOG 等级1
		/// </summary>
		/// <param name="message">消息</param>
		public static void Log (string message)
		{
			// Prints only when the level is None or Log.
			if (level <= Level.Log) {
				UnityEngine.Debug.Log (header + message);
			}			
		}
		
		/// <summary>
		/// 打印 LOG 等级2
		/// </summary>
		/// <param name="message">消息</param>
		public static void LogWarning (string message)
		{
			if (level <= Level.Warning) {
				UnityEngine.Debug.LogWarning (header + message);
			}			
		}
		
		/// <summary>
		/// 打印 LOG 等级3
		/// </summary>
		/// <param name="message">消息</param>
		public static void LogError (string message)
		{
			if (level <= Level.Error) {
				UnityEngine.Debug.LogError (header + message);
			}			
		}
	}
}
