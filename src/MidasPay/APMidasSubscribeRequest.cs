/*
 * Declares a serializable request type that inherits APMidasMonthRequest's subscription fields and
 * adds nothing.
 */
using UnityEngine;
using System;
using LitJson;
using SimpleJson;

namespace MidasPay
{
	[Serializable]
	public class APMidasSubscribeRequest:APMidasMonthRequest
	{
		public APMidasSubscribeRequest() {}
	}
}
