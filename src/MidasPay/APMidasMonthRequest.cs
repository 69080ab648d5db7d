using UnityEngine;
using LitJson;
using SimpleJson;

namespace MidasPay
{
	/// <summary>
	/// serviceType defaults to 1 (normal) and autoPay to false unless the caller sets them.
	/// </summary>
	public class APMidasMonthRequest:APMidasBaseRequest
	{
		/// <summary>
		/// 要开通或者续费的业务类型,1-普通包月，2-续费， 3-升级
		/// </summary>
		public enum SERVICE_TYPE {
			/// <summary>
			/// These numbers are sent as the int serviceType, so renumbering them changes the
			/// request payload.
			/// </summary>
			SERVICETYPE_NORMAL = 1, /** 普通包月*/
			SERVICETYPE_RENEW = 2, /** 续费*/
			SERVICETYPE_UPGRADE = 3, /** 升级*/
		};
		
		/// <summary>
		/// 业务代码
		/// </summary>
		[JsonProp("serviceCode")]
		public string serviceCode = string.Empty;
		/// <summary>
		/// 业务名称
		/// </summary>
		[JsonProp("serviceName")]
		public string serviceName = string.Empty;
		/// <summary>
		/// 业务类型
		/// </summary>
		[JsonProp("serviceType")]
		public int serviceType = (int)SERVICE_TYPE.SERVICETYPE_NORMAL;
		/// <summary>
		/// 是否自动续费
		/// </summary>
		[JsonProp("autoPay")]
		public bool autoPay;
	}
}
