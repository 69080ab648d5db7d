/*
 * Declares a serializable request type with no members of its own, used for game-currency payment.
 */
using UnityEngine;
using System;
using LitJson;
using SimpleJson;

namespace MidasPay
{
	[Serializable]
	public class APMidasGameRequest:APMidasBaseRequest
	{
		public APMidasGameRequest() {}
	}
}
