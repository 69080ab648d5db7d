/*
 * Declares a request type that adds no members to APMidasBaseRequest.
 */
using UnityEngine;
using LitJson;
using SimpleJson;

namespace MidasPay
{
	public class APMidasReprovideRequest:APMidasBaseRequest
	{	
		public APMidasReprovideRequest() {}
	}
}
