/*
 * Declares the payment actions and the payment plugin identifier used within the Msdk plugin
 * namespace.
 */
using ApolloTdr;

namespace Apollo{
	namespace Plugins.Msdk{
		/// <summary>
		/// Each value from 1 to 64 occupies its own bit.
		/// </summary>
		public enum PayAction
			{
				BuyGameCoin     = 1,
				BuyMounthCard   = 2,
				LaunchMPMall    = 4,
				LaunchMPItem    = 8,
				BuyMonth        = 16,
				BuyGoods        = 32,      //根据传入的json 参数拉取支付界面

			    GetProductInfo  = 64 ,     //获取商品信息
			}

		//插件本身的名称
		public enum PayPluginName
		{
			Midas     = 1,  //米大师支付方式
		}
	}
}
