using UnityEngine;
using System;
using System.Collections.Generic;
using Apollo;
using Deploy;

namespace brivetor
{
    public class GamePayManager : BaseSystem
    {
        public class PayDiamondInfo
        {
            public int index;
            public string PayProductID;
            public int giveGiftCount;
            public int PayDiamondCount;
            public int PayDiamondMoney;

            public PayDiamondInfo(int index, string PayProductID, int giveGiftCount, int PayDiamondCount, int PayDiamondMoney)
            {
                this.index = index;
                this.PayProductID = PayProductID;
                this.giveGiftCount = giveGiftCount;
                this.PayDiamondCount = PayDiamondCount;
                this.PayDiamondMoney = PayDiamondMoney;
            }
        }


        private static GamePayManager _instance = null;
        private EPayType mPayType = EPayType.None;
        private bool isRead = false;

        public System.Collections.Generic.List<PayDiamondInfo> payDiamondList = new System.Collections.Generic.List<PayDiamondInfo>();
        private bool canNotPay = false;
        private bool isInitPay = false;
        private bool IsRequestCheckTokenMark = false;  //是否正在请求checkToken

        private VoidCallback onCheckTokenCB;
        private RegisterInfo registerInfo = null;
        private IApolloPayService payService = null;
        public bool regCheckTokenEvent = false;
        public bool regLoginSuccessEvent = false;
        private int curBuyDiamondByMoney;
        public ApolloPayResponseInfo payResponseInfo;

        public GamePayManager()
            : base((uint)BaseSystem.SystemType.GamePayManger)
        {
        }

        public static GamePayManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = SystemManager.Instance.GetSystemService((uint)BaseSystem.SystemType.GamePayManger) as GamePayManager;
                }
                return _instance;
            }
        }

        public override void Reset()
        {
            mPayType = EPayType.None;
            isInitPay = false;
            isRead = false;
            IsRequestCheckTokenMark = false;
            canNotPay = false;
            if (payService != null)
                payService.PayEvent -= OnPayCallBack;
            payService = null;
        }

        public override void Relogin()
        {
            base.Relogin();
            Reset();
        }

        // Android OS 4.3的手机在支付的时候只要调用一次支付的Api程序就会Crash
        private bool IsAndroidOs43()
        {
            string systemName = DeviceInfoUtil.GetSystemSoftware();
            if (!string.IsNullOrEmpty(systemName))
            {
                if (systemName.IndexOf("Android OS 4.3", StringComparison.Ordinal) >= 0)
                    return true;
            }
            return false;
        }

        public bool InitPay()
        {
            if (IsAndroidOs43())
            {
                return false;
            }
            if (canNotPay)
            {
                Debug.LogError("pc上不能支付！需要要真机上测试！！！");
                return false;
            }
            if (isInitPay) return isInitPay;

            byte enableLog = 1;

#if INNER_TEST || UNITY_EDITOR
            enableLog = 1;
#else
            enableLog = 0;
#endif
            //get service                                          
            if (payService == null)
            {
                payService = IApollo.Instance.GetService(ApolloServiceType.Pay) as IApolloPayService;
                if (payService == null)
                {
                    Debug.LogError("GetService(ApolloServiceType.Pay) ===== null");
                    return false;
                }

                //增加支付回调响应
                payService.PayEvent += OnPayCallBack;
            }

            if (registerInfo == null)
            {
                registerInfo = new RegisterInfo();
            }

            registerInfo.environment = "release";
            registerInfo.enableLog = enableLog;
            registerInfo.offerId = "YOUR_OFFER_ID";
            //register
            if (payService.Initialize(registerInfo))
            {
                isInitPay = true;
            }
            else
            {
                isInitPay = false;
                Debug.LogError("InitPay fail!");
            }
            return isInitPay;
        }

        #region 支付前 checkToken 相关

        private void OnCheckTokenCallBack(ApolloResult result)
        {
            regCheckTokenEvent = false;
            ApolloWrapper.Login.OnCheckTokenResult -= OnCheckTokenCallBack;
            IsRequestCheckTokenMark = false;
            if (result == ApolloResult.Success)
            {
                CheckTokenFinish();
            }
            else if (result == ApolloResult.NetworkException)
            {
                string erroInfo = Utility.GetTextConfigStringByID(13);
                GUIManager.Instance.UISceneObject.ShowMessageBox(erroInfo);

            }
            else  // CheckToken失败，尝试重新登录
            {
                string erroInfo = Utility.GetTextConfigStringByID(55);
                GUIManager.Instance.UISceneObject.HideRequestMsgAlert(1);  // 隐藏提示框
                GUIManager.Instance.UISceneObject.ShowMessageBox(
                    erroInfo,
                    (MessageBoxResult msgResult, int userContext, object o) =>
                    {
                        if (!regLoginSuccessEvent)
                        {
                            regLoginSuccessEvent = true;
                            ApolloWrapper.Login.OnReLoginResult += OnReLoginCallBack;
                        }
                        ApolloWrapper.Login.ReLogin();
                    });
            }
        }

        private void OnReLoginCallBack(ApolloResult result)
        {
            ApolloWrapper.Login.OnReLoginResult -= OnReLoginCallBack;
            regLoginSuccessEvent = false;
            if (result == ApolloResult.Success)
            {
                CheckTokenFinish();
            }
        }

        private void CheckTokenFinish()
        {
            if (onCheckTokenCB != null)
            {
                onCheckTokenCB();
            }
        }

        public void PayCheckToken(VoidCallback cb)
        {
            //检测网络
            if (!NetStateMgr.Instance.IsHaveNetWork())
            {
                GUIManager.Instance.UISceneObject.ShowMessageBox(Utility.GetTextConfigStringByID(25), null, string.Empty, MessageBoxButtonsType.OK, 0, null, null, TextAnchor.MiddleCenter, false, true, null);
                return;
            }
            if (IsRequestCheckTokenMark)
            {
                return;
            }
            onCheckTokenCB = cb;
            IsRequestCheckTokenMark = true;
            regCheckTokenEvent = true;
            ApolloWrapper.Login.OnCheckTokenResult -= OnCheckTokenCallBack;
            ApolloWrapper.Login.OnCheckTokenResult += OnCheckTokenCallBack;
            ApolloWrapper.Login.CheckToken();
        }
        #endregion


        public bool PayDirect(int count, int az_conf_id, string az_url_param, string ios_productId = "", string ios_payItem = "")
        {
            PayCheckToken(
            () =>
            {
                PayDirectEx(count, az_conf_id, az_url_param, ios_productId, ios_payItem);
            });
            return true;
        }

        public bool PayDirectEx(int count, int az_conf_id, string az_url_param, string ios_productId = "", string ios_payItem = "")
        {
            if (IsAndroidOs43())
            {
                string tips = Utility.GetTextConfigStringByID(367);   // 当前系统不支持充值
                GUIManager.Instance.UISceneObject.ShowMessageBox(tips);
                return false;
            }
            //init
            if (!InitPay())
                return false;

            mPayType = EPayType.PayDirect;

            Pay4GoodsInfo payInfo = new Pay4GoodsInfo();
            payInfo.offerId = "YOUR_OFFER_ID";
            payInfo.saveValue = count.ToString();
            payInfo.zoneId = CommonReleaseTestEnironment.PayRegisterEnvironmentZone;

            payInfo.productId = az_conf_id.ToString();
            payInfo.goodsTokenUrl = az_url_param;

            //contact
            bool result = payService.Pay(payInfo);

            if (result == false)
            {
                Debug.LogError("PayDirect fail!");
            }
            return result;
        }

        public bool PayDiamond(string diamondCountStr, int moneyCount, string productId = "")
        {
            if (IsAndroidOs43())
            {
                string tips = Utility.GetTextConfigStringByID(367);   // 当前系统不支持充值
                GUIManager.Instance.UISceneObject.ShowMessageBox(tips);
                return false;
            }
            if (!InitPay())
                return false;

            mPayType = EPayType.PayDiamond;

            PayInfo payInfo = new PayInfo();
            payInfo.offerId = "YOUR_OFFER_ID";
            payInfo.zoneId = CommonReleaseTestEnironment.PayRegisterEnvironmentZone;
            payInfo.saveValue = diamondCountStr;
#if UNITY_ANDROID
            payInfo.coinIcon = ApolloAndroidResTools.GetResID("drawable", "");     //选择充值的时候显示出来，直接传资源名字，sdk会自动放在下载目录下的luaSettingPicture文件夹下，需要可以修改
#elif UNITY_IPHONE
            payInfo.coinIcon = "";       //图片名字
#endif
            payInfo.unit = "个";
            payInfo.isShowNum = 1;       //是否显示数量，1表示显示，0不显示
            payInfo.isShowListOtherNum = 1;     //是否显示小单位的数量修改

            curBuyDiamondByMoney = moneyCount;
            //contact
            bool result = payService.Pay(payInfo);

            if (result == false)
            {
                Debug.LogError("PayDiamond fail!");
            }
            return result;
        }

        private int GetProductType(string productName)
        {
            if (productName.EndsWith(".nonconsumable"))
            {
                return (int)Apollo.ProductType.NONCONSUMABLE;
            }
            else if (productName.EndsWith(".non_renewablesub"))
            {
                return (int)Apollo.ProductType.NONRENEWALBLESUB;
            }
            return (int)Apollo.ProductType.CONSUMABLE;
        }

        /// <summary>
        /// 充值完成回调
        /// </summary>
        /// <param name="info"></param>
        private void OnPayCallBack(ApolloBufferBase info)
        {
            payResponseInfo = info as ApolloPayResponseInfo;
            if (payResponseInfo == null)
            {
                Debug.LogError("OnPayCallBack === null");
                return;
            }
            LogApolloPayResponseInfo(payResponseInfo);
            if (payResponseInfo.status == ApolloPayStatus.SUCCESS && payResponseInfo.result == APO_PAY_RESULT.APO_PAYRESULT_SUCC)
            {
                //充值成功
                if (mPayType == EPayType.PayDiamond)
                {
                    PopBuyDiamondSuccessView(payResponseInfo.realSaveNum);
                }
                else if (mPayType == EPayType.PayDirect)
                {
                    EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EUIEvent.PayOverSuccess);  // 购买物品
                }
                return;
            }
            else if (mPayType != EPayType.None && payResponseInfo.result != APO_PAY_RESULT.APO_PAYRESULT_SUCC && payResponseInfo.result != APO_PAY_RESULT.APO_PAYRESULT_CANCEL)
            {
                string erroInfo = Utility.GetTextConfigStringByID(50) + "\r\n[" + (int)payResponseInfo.result + "-" + (int)payResponseInfo.status + "-" + (int)payResponseInfo.provideStatus + "]";
                GUIManager.Instance.UISceneObject.ShowMessageBox(erroInfo, null, string.Empty, MessageBoxButtonsType.OK, 0, null, null, TextAnchor.MiddleCenter, false, true, null);
                return;
            }
            else if (payResponseInfo.result == APO_PAY_RESULT.APO_PAYRESULT_CANCEL)
            {
                MessageTipsInfo dialogParams = new MessageTipsInfo(false, Utility.GetTextConfigStringByID(51), null, 1.7f, "m_iconImage");
                GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController>(0).SetParas(dialogParams);
                DynamicFontTextureRebuildTracker.m_Instance.RebuildFont();
            }
        }
        #region Token验证

        public void OnTokenNeedRefresh()
        {
            if (SceneLoader.Instance.NowScene == BrivetorSceneType.Login)
            {
                Debug.LogError("OnTokenNeedRefreshNtf login");
                return;
            }
            if (ApolloWrapper.Login.IsSubmitDataState)
            {
                //上报模式中，不走重试
                Debug.LogError("OnTokenNeedRefreshNtf IsSubmitDataState");
                return;
            }
            //检查、刷新token
            if (!regCheckTokenEvent)
            {
                regCheckTokenEvent = true;
                ApolloWrapper.Login.OnCheckTokenResult += OnCheckTokenResult;
            }
            ApolloWrapper.Login.CheckToken();
        }
        private void OnCheckTokenResult(ApolloResult result)
        {
            regCheckTokenEvent = false;
            ApolloWrapper.Login.OnCheckTokenResult -= OnCheckTokenResult;
            if (result != ApolloResult.Success)
            {
                //需要重新登录
                GUIManager.Instance.UISceneObject.ShowMessageBox(
                    Utility.GetTextConfigStringByID(58),
                    (MessageBoxResult msgResult, int userContext, object o) => 
                    {
                        ApolloWrapper.Login.ReLogin();
                    });
            }
        }

        #endregion
        public void PopBuyDiamondSuccessView(int buyDiamondCount)
        {
        }

        #region 充值相关（私有）

        private void LogApolloPayResponseInfo(ApolloPayResponseInfo res)
        {
            if (res != null)
            {
                string msg = "We6 ApolloPayResponseInfo:\r\n" +
                             " result:" + res.result + "\r\n" +
                             " resultInerCode:" + res.resultInerCode + "\r\n" +
                             " realSaveNum:" + res.realSaveNum + "\r\n" +
                             " payChannel:" + res.payChannel + "\r\n" +
                             " status:" + res.status + "\r\n" +
                             " provideStatus:" + res.provideStatus + "\r\n" +
                             " resultMsg:" + res.resultMsg + "\r\n" +
                             " extendInfo:" + res.extendInfo + "\r\n" +
                             " payReserve1:" + res.payReserve1 + "\r\n" +
                             " payReserve2:" + res.payReserve2 + "\r\n" +
                             " payReserve3:" + res.payReserve3 + "\r\n" +
                             " needRelogin:" + res.needRelogin + "\r\n" +
                             " mpStatus:" + res.mpStatus + "\r\n" +
                             " reqType:" + res.reqType + "\r\n" +
                             " mpRstCode:" + res.mpRstCode + "\r\n" +
                             " rstMsg:" + res.rstMsg;
            }
        }




        #endregion

        public void Pay(CSDirectBuyOrderRes res)
        {
            string url = ApolloWrapper.Login.GetCurConnectURL();
            string protocol = url.Length > 1 ? url.Split(':')[1] : System.String.Empty;
            string ayGoodsUrlParam = "https:" + protocol + res.UrlParam;
            DirectBuyGoodsInfo goods = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>().GetGoodsById(res.ConfId);
            int money = goods.DiscountPrice == 0 ? goods.Price : goods.DiscountPrice;
            ShopDataStore shopDataStore = ClientDataStoreManger.Instance.FindOrBindDataStore<ShopDataStore>();
            PkgRes.ArticleType goodsType = shopDataStore.GetGoodsType(res.ConfId);

            if (goodsType == PkgRes.ArticleType.AndroidCharpter && BuyChapterMessageBoxUIController.s_TvChapterBuySource == TvChapterBuySource.TvCdk)
            {
                YwSDKHandler.Instance.Pay(money, res.ConfId, 1, goods.Name, goods.Name, ayGoodsUrlParam, res.Token, true);
            }
            else
            {
                YwSDKHandler.Instance.Pay(money, res.ConfId, 1, goods.Name, goods.Name, ayGoodsUrlParam, res.Token, false);
            }
            
    }
    }
}
