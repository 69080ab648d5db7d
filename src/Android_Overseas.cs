/*
 * Draws a Unity immediate-mode test panel that drives the Midas payment service. Start caches the
 * service singleton and turns on its logging. Each OnGUI pass then draws six buttons and a text
 * area. A click builds a request, fills in the shared account fields through SetCommonField, adds
 * its own product, channel and currency values, and passes it to the service with a new callback
 * object. Replies come back through the nested callback classes, and only the GetInfo callback
 * logs what it receives. jsonData holds status text that each click overwrites and that the text
 * area shows and lets the user edit.
 */
using UnityEngine;
using System.Collections.Generic;
using MidasPay;
using MiniJSON;

public class Android_Overseas : MonoBehaviour
{
	//用户自定义的Json数据
	public string jsonData;

	//设置Midas支付SDK接口
	MidasPay.IMidasPayService mIMidasPayService;

	//Use this for initialization
	void Start ()
	{	
		//设置Midas支付SDK接口
		mIMidasPayService = MidasPay.MidasPayService.Instance;

		//设置SDK打印信息
		mIMidasPayService.SetLogEnable (true);
	}
	
	//GUI事件
	void OnGUI()
	{
		// Font sizes are set on the shared GUI.skin at the start of every pass, so they apply to
		// every button and text area drawn after them.
		GUI.color = Color.white;
		GUI.backgroundColor = Color.blue;
		GUI.skin.button.fontSize = 30;
		GUI.skin.textArea.fontSize = 30;

		// 初始化
		if(GUI.Button(new Rect(100f, 100f, 200f, 100f), "初始化")){
			// The text area is drawn after all the buttons in the same pass, so this message
			// appears in the same frame as the click.
			this.jsonData = "start initialize.";

			//设置支付请求参数
			MidasPay.APMidasBaseRequest mBaseRequest = new MidasPay.APMidasBaseRequest();
			// Every request built here gets the same common fields first, and its type-specific
			// values are set on top of them.
			SetCommonField(mBaseRequest);
			mBaseRequest.goodsZoneId = "1";
			mIMidasPayService.Initialize ("local", "dev", string.Empty, mBaseRequest, new MyMidasInitCallback());

			// The version is read right after Initialize returns, not inside MyMidasInitCallback.
			// ULog.Log prints it only when ULog's level is Log or lower, and that level starts at
			// Error.
			string version = mIMidasPayService.GetMidasSDKVersion();
			MidasPay.ULog.Log("GetMidasSDKVersion = " + version);
		}
		
		// 游戏币支付
		if(GUI.Button(new Rect(100f, 250f, 200f, 100f), "游戏币支付")){
			this.jsonData = "start pay: APMidasGameRequest.";
			
			//设置支付请求参数
			MidasPay.APMidasGameRequest mGameRequest = new MidasPay.APMidasGameRequest();
			SetCommonField(mGameRequest);
			mGameRequest.payChannel = "gwallet";
			mGameRequest.productId = "midas_product_1";
			mGameRequest.country = "US";
			mGameRequest.currencyType = "USD";

			mIMidasPayService.Pay (mGameRequest, new MyMidasPayCallback());
		}

		// 道具支付
		if(GUI.Button(new Rect(350f, 100f, 200f, 100f), "道具直购")){
			this.jsonData = "start pay: APMidasGoodsRequest.";
			
			//设置支付请求参数
			MidasPay.APMidasGoodsRequest mGoodsRequest = new MidasPay.APMidasGoodsRequest();
			SetCommonField(mGoodsRequest);
			mGoodsRequest.payChannel = "gwallet";
			mGoodsRequest.productId = "midas_product_2";
			mGoodsRequest.country = "US";
			mGoodsRequest.currencyType = "USD";

			mIMidasPayService.Pay (mGoodsRequest, new MyMidasPayCallback());
		}

		// 月卡支付
		if(GUI.Button(new Rect(350f, 250f, 200f, 100f), "月卡支付")){
			this.jsonData = "准备拉起月卡支付！";
			
			//设置支付请求参数
			MidasPay.APMidasSubscribeRequest mMonthRequest = new MidasPay.APMidasSubscribeRequest();
			SetCommonField(mMonthRequest);
			mMonthRequest.payChannel = "gwallet";
			mMonthRequest.productId = "testsub1";
			mMonthRequest.country = "US";
			mMonthRequest.serviceCode = "test";
			mMonthRequest.serviceName = "test";
			mMonthRequest.autoPay = true;
			mMonthRequest.currencyType = "USD";

			mIMidasPayService.Pay (mMonthRequest, new MyMidasPayCallback());
		}

		
		// 查询余额
		if(GUI.Button(new Rect(100f, 400f, 200f, 100f), "GetInfo")){
			this.jsonData = "start pay: APMidasBaseRequest.";
			
			//设置支付请求参数
			MidasPay.APMidasBaseRequest mBaseRequest = new MidasPay.APMidasBaseRequest();
			SetCommonField(mBaseRequest);
			// "mp" matches the default type in APMidasGetInfoResult, and the reply goes to
			// MyMidasGetInfoCallback.
			mIMidasPayService.GetInfo ("mp", mBaseRequest, new MyMidasGetInfoCallback ());
		}

		
		// 查询商品价格
		if(GUI.Button(new Rect(350f, 400f, 200f, 100f), "GetPrice")){
			this.jsonData = "start get product information.";

			// The price query asks for one id, the same product that the game-currency button
			// buys.
			List<string> ids = new List<string> ();
			ids.Add ("midas_product_1");
			mIMidasPayService.GetLocalPrice ("os_offical", ids, new MyMidasGetProductCallback ());			
		}
		// 显示json信息
		this.jsonData = GUI.TextArea (new Rect(600f, 250f, 300f, 200f), (jsonData));
	}

	//时需要为请求添加公共字段
	void SetCommonField(APMidasBaseRequest req)
	{
		// These are fixed strings, so every request carries the same account, platform, session
		// and zone. zoneId is separate from goodsZoneId, which only the initialize request sets.
		req.offerId = "YOUR_OFFER_ID";
		req.openId = "midasoversea";
		req.pf = "lorrara_m-2001-android-2001";
		req.openKey = "openkey";
		req.sessionId = "hy_gameid";
		req.sessionType = "st_dummy";
		req.pfKey = "pfKey";
		req.zoneId = "1";
		
	}

	/// <summary>
	/// A new instance of this type is passed with each of the three Pay requests.
	/// </summary>
	private class MyMidasPayCallback : MidasPayCallback
	{
		public void OnMidasPayFinished (APMidasResponse result)
		{
		}
		
		public void OnMidasLoginExpired ()
		{
		}
	}

	private class MyMidasInitCallback : MidasInitCallback
	{
		public void OnMidasInitFinished (Dictionary<string, object> result)
		{

			string dataStr = Json.Serialize (result);
			// ret is compared by its string form, so a numeric 0 and a string "0" both match. A
			// result without a ret key throws.
			if (result ["ret"].ToString ().Equals ("0")) {
			}
		}
	}

	private class MyMidasGetInfoCallback : MidasGetInfoCallback
	{
		/// <summary>
		/// All three reply values are written to the Unity log.
		/// </summary>
		public void GetInfoFinished (string type, int retCode, string result)
		{
			Debug.Log("MainScript.GetInfoFinish type = " + type);
			Debug.Log("MainScript.GetInfoFinish retCode = " + retCode);
			Debug.Log("MainScript.GetInfoFinish result = " + result);
		}
	}

	private class MyMidasGetProductCallback : MidasGetLocalPriceCallback
	{
		public void OnMidasGetProdcut (Dictionary<string, object> result)
		{
			string dataStr = Json.Serialize (result);
			if (result ["ret"].ToString ().Equals ("0")) {
				// The casts expect productInfo to be a List<object> of Dictionary<string, object>
				// items. Any other shape throws InvalidCastException.
				List<object> tmpList = (System.Collections.Generic.List<object>)result["productInfo"];
				foreach (object item in tmpList) {
					Dictionary<string, object> dictItem = (Dictionary<string, object>)item;
				}

			}
		}
	}
}
