using UnityEngine;
using SimpleJson;

namespace MidasPay
{
	/// <summary>
	/// JsonProp maps each field to its JSON key. type defaults to "mp", the same value
	/// Android_Overseas passes to GetInfo.
	/// </summary>
	public class APMidasGetInfoResult : JsonSerializable
	{
		/// <summary>
		/// msg
		/// </summary>
		[JsonProp("msg")]
		public string msg;
		/// <summary>
		/// ret
		/// </summary>
		[JsonProp("ret")]
		public int ret;
		/// <summary>
		/// type
		/// </summary>
		[JsonProp("type")]
		public string type = "mp";

		public APMidasGetInfoResult(string param) : base(param){}
		public APMidasGetInfoResult(object json) : base(json){}
	}
}
