/*
 * Test screen drawn with Unity's immediate-mode GUI that drives the MidasPay service. Each button
 * builds a request object, fills the shared identity fields through SetCommonField, sets the
 * fields of its own purchase kind and passes it to the service together with a callback object.
 * The first button initializes the service and logs its SDK version and pay availability; the
 * others start coin, goods, subscription, monthly and auto-renew purchases or query info and local
 * prices. A text area shows jsonData, which each button overwrites with a status message, while
 * the nested callback classes receive results and only inspect or log them.
 */
using System.Collections.Generic;
using UnityEngine;
using MidasPay;
using MiniJSON;

public class iOS_Overseas : MonoBehaviour {
    /// <summary>
    /// Public, so Unity serializes it and the Inspector can preset the text shown in the bottom
    /// text area.
    /// </summary>
    public string jsonData;

    /// <summary>
    /// Assigned in Start; every button call goes through it.
    /// </summary>
    private IMidasPayService mIMidasPayService = null;

    // Use this for initialization
    void Start()
    {
        mIMidasPayService = MidasPayService.Instance;
        // Sets the verbosity of the ULog messages written below.
        ULog.setLevel(ULog.Level.Log);
    }

    /// <summary>
    /// Writes fixed strings into the fields every request kind shares; callers set their own fields
    /// after this call, so any field they assign again, such as offerId, replaces the value set
    /// here.
    /// </summary>
    private void SetCommonField(APMidasBaseRequest req) {
        // 一、通用参数设置
        // 道具直购、游戏币购买、包月直购、道具赠送.... 都需要下面的通用参数,必须设置

        req.offerId = "YOUR_OFFER_ID";
        req.pf = "huyu_m-2001-android";
        req.openId = "subopenid";
        req.openKey = "openkey";
        req.sessionId = "hy_gameid";

        // 票据信息
        req.sessionType = "st_dummy";
        req.pfKey = "pfKey";

        // 双区必传
        req.zoneId = "1";
    }

    void OnGUI()
    {
        GUI.color = Color.white;
        GUI.backgroundColor = Color.blue;
   
        // The sizes are written to the shared GUI.skin each frame and apply to every button and
        // text area drawn after them.
        GUI.skin.button.fontSize = 30;
        GUI.skin.textArea.fontSize = 30;

        // GUI.Button returns true only for the GUI event in which the click completes; the Rect is
        // x, y, width, height in pixels, placing buttons on a grid at x 100, 350, 600 and y 100,
        // 250, 400, 550.
        if (GUI.Button(new Rect(100, 100, 200, 100),"初始化"))
        {

            APMidasBaseRequest initReq = new APMidasBaseRequest();

            // 初始化,不一定要设置general key,游戏没有设置general key时,可以不调用setEnv
            // 但是需要调用setMode,用于切换国内支付环境和海外支付环境.
            SetCommonField(initReq);
            initReq.goodsZoneId = "1"; // 财付通支付侧申请的内购zoneid(测试环境)

            jsonData = "已执行初始化！";

            MyMidasInitCallback myMidasInitCallback = new MyMidasInitCallback();
            // The result arrives later in MyMidasInitCallback.OnMidasInitFinished, not through a
            // return value.
            mIMidasPayService.Initialize("local","test", string.Empty,initReq, myMidasInitCallback);

            // 获取Midas SDK的版本号
            string midasVersion = mIMidasPayService.GetMidasSDKVersion();
            ULog.Log("GetMidasSDKVersion = " + midasVersion);

            //  设置调试模式,用于开启debug模式，打印调试日志，上架的产品不能设置为true
            mIMidasPayService.SetLogEnable(true);

            // Queried right after Initialize and only logged.
            bool isPayEnable = mIMidasPayService.IsPayEnable();
            ULog.Log("IsPayEnable = " +isPayEnable);
        }

        // 支付调用接口1 :  游戏币支付
        if (GUI.Button(new Rect(100, 250, 200, 100), "游戏币支付")) {

            jsonData = GUI.TextArea(new Rect(600, 400, 300, 200), jsonData);

            MidasPayCallback payCallback = new MyMidasPayCallback();
            APMidasGameRequest request = new APMidasGameRequest();

            // midasbase的公共参数设置
            SetCommonField(request);

            // 游戏币支付独有的参数设置
            request.saveValue = "100";

            string jsonExtend = "{}";
            request.offerId = "YOUR_OFFER_ID";
            request.pf = "huyu_m-2001-android";

            jsonData = "准备拉起游戏币支付！";

            // Completion is reported to MyMidasPayCallback, whose handlers are empty.
            mIMidasPayService.Pay(request, payCallback);
        }

        // 支付调用接口2 :  道具直购支付
        if (GUI.Button(new Rect(350, 100, 200, 100), "道具直购"))
        {
            // 创建道具直购支付回调
            MidasPayCallback payCallback = new MyMidasPayCallback();
            APMidasGoodsRequest request = new APMidasGoodsRequest();

            // midasbase的公共参数设置
            SetCommonField(request);

            // 道具直购支付独有的的参数设置
            request.tokenType = 2; // 0 金币，1 米大师券; 2 其他道具类型
            request.productId = "GD2014040211162804283286";
            request.saveValue = "1";
            // Replaces the offerId set by SetCommonField, so goods purchases use their own offer
            // ID.
            request.offerId = "YOUR_GOODS_OFFER_ID";


            jsonData = "准备拉起道具支付！";
            mIMidasPayService.Pay(request, payCallback);
        }

        if (GUI.Button(new Rect(350, 250, 200, 100), "月卡支付"))
        {
            // 创建月卡支付回调
            MidasPayCallback payCallback = new MyMidasPayCallback();
            // 创建月卡请求结构体
            APMidasSubscribeRequest request = new APMidasSubscribeRequest();

            // midasbase的公共参数设置
            SetCommonField(request);

            string jsonExtend = "{}";
            // The subscription request overrides offerId and sets its own service code and product
            // ID after the shared fields.
            request.offerId = "YOUR_SUBSCRIBE_OFFER_ID";
            request.serviceCode = "766_test";
            request.productId = "com.tencent.wemusic_vip_1_test";

            // 月卡独有
            request.saveValue = "1";

            jsonData = "准备拉起月卡支付！";
            mIMidasPayService.Pay(request, payCallback);
        }

        if (GUI.Button(new Rect(600, 100, 200, 100), "包月支付"))
        {
            MidasPayCallback payCallback = new MyMidasPayCallback();
            APMidasMonthRequest request = new APMidasMonthRequest();

            // midasbase的公共参数设置
            SetCommonField(request);

            request.serviceCode = "LTMCLUB";
            request.serviceName = "QQ会员";
            request.serviceType = 1;
            // appExtends is a query-string style list of key=value pairs joined by &.
            request.appExtends = "provide_uin=xxxxxxxx&remark=imreamrk";
            // autoPay false keeps this a one-time monthly purchase, unlike the auto-renew button
            // below.
            request.autoPay = false;
            jsonData = "准备拉起包月支付！";

            mIMidasPayService.Pay(request, payCallback);
        }

        // 支付调用接口2 :  GetInfo
        // 接入方获取info内容，用自己的服务求发送购买请求
        if (GUI.Button(new Rect(100, 400, 200, 100), "GetInfo"))
        {
            MyMidasGetInfoCallback callback = new MyMidasGetInfoCallback();
            APMidasBaseRequest request = new APMidasBaseRequest();

            // midasbase的公共参数设置
            SetCommonField(request);

            jsonData = "已选择GetInfo!";
            // The result goes to MyMidasGetInfoCallback.GetInfoFinished with the same type string,
            // a return code and the result text.
            mIMidasPayService.GetInfo("mp", request, callback);
        }


        if (GUI.Button(new Rect(350, 400, 200, 100), "GetPrice"))
        {
            jsonData = "start getproduct";
            // GetLocalPrice takes a list of product IDs; this test asks for one.
            List<string> pIdList = new List<string>();
            pIdList.Add("midas_product_1");

            mIMidasPayService.GetLocalPrice("os_offical", pIdList, new MyMidasGetProductCallback());
        }

        // 续费月卡
        if (GUI.Button(new Rect(100, 550, 200, 100), "自动续费月卡")) {
            //  创建支付回调
            MidasPayCallback payCallback = new MyMidasPayCallback();

            //  创建请求结构体
            APMidasSubscribeRequest request = new APMidasSubscribeRequest();

            // midasbase的公共参数设置
            SetCommonField(request);

            string jsonExtend = "{}";

            // Apart from autoPay, only the shared fields are set, so offerId keeps the value from
            // SetCommonField, unlike the subscription button, which overrides it.
            request.autoPay = true;

            jsonData = "准备拉起自动续费月卡支付！";
            mIMidasPayService.Pay(request, payCallback);
        }

        // Drawn on every OnGUI call; assigning its return value back keeps user edits in jsonData
        // until a button overwrites it.
        jsonData = GUI.TextArea(new Rect(600, 250, 300, 200), jsonData);
    }

    // 支付完毕时，回调将被触发，接入方应该在这里插入自己的处理逻辑
    class MyMidasPayCallback : MidasPayCallback {
        // 支付完毕时，回调将被触发，接入方应该在这里插入自己的处理逻辑
        public void OnMidasPayFinished(APMidasResponse result) {}
        /// <summary>
        /// Both pay handlers are empty, so pay results and expired-login notices are currently
        /// dropped.
        /// </summary>
        public void OnMidasLoginExpired(){}
    }

    // 支付初始化时，回调将被触发，接入方应该在这里插入自己的处理逻
    class MyMidasInitCallback : MidasInitCallback
    {
        public void OnMidasInitFinished(Dictionary<string, object> result)
        {
            string jsonData = Json.Serialize(result);
            // Success is tested as the text of the "ret" entry equalling "0"; the indexer throws
            // KeyNotFoundException if that entry is missing, and the success branch is empty.
            if (result["ret"].ToString().Equals("0")) {
            }
        }
    }

    // GetInfo回调示例
    class MyMidasGetInfoCallback : MidasGetInfoCallback
    {
        public MyMidasGetInfoCallback() { }
        public void GetInfoFinished(string type, int retCode, string result)
        {
            // The three lines log each argument separately.
            Debug.Log("MainScript.GetInfoFinish type = " + type);
            Debug.Log("MainScript.GetInfoFinish retCode = " + retCode);
            Debug.Log("MainScript.GetInfoFinish result = " + result);
        }
    }
    // GetPrice回调示例
    class MyMidasGetProductCallback : MidasGetLocalPriceCallback
    {
        public MyMidasGetProductCallback() { }
        public void OnMidasGetProdcut(Dictionary<string, object> result)
        {
            string jsonData = Json.Serialize(result);
            // The same "ret" check as the init callback applies before product data is read.
            if (result["ret"].ToString().Equals("0")) {
                // The casts assume productInfo is a List<object> of Dictionary<string, object>
                // entries and throw InvalidCastException for any other shape.
                List<object> productInfo = (List<object>)result["productInfo"];
                foreach (object product in productInfo) {
                    Dictionary<string, object> productObject = (Dictionary<string, object>)product;
                }
            }
        }
    }
}
