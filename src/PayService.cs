/*
 * Wraps the Apollo pay service behind a lazily created singleton. Initialize fetches the SDK
 * service, subscribes PayEvent and registers with the SDK, setting _bHasInitialized on success.
 * Buy and BuyGoods refuse to call the SDK until that flag is set. Buy also needs a positive amount
 * and a pay token, chosen by the login platform of the stored account record. Pay responses are
 * forwarded to the UI through EventManger as a refresh event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Apollo;
using brivetor;

public class PayService
{
    #region properties
    public static PayService Instance
    {
        get
        {
            // If Initialize fails, _Instance is reset to null and this access returns null. The
            // next access then builds a new instance and tries again.
            if (_Instance == null)
            {
                _Instance = new PayService();
                if (!_Instance.Initialize())
                {
                    Debug.LogError("PayService Init failed");
                    _Instance = null;
                }
            }
            return _Instance;
        }
    }
    #endregion

    #region Member variables
    private const string PAY_ENVIRONMENT = "test";
    private const int PAY_SERVICE_TYPE = 2;
    private string PAY_ITEM_PREFIX = string.Empty;
    private bool _bEnableLog = true;
    /// <summary>
    /// This zone id is copied into every PayInfo and Pay4GoodsInfo request.
    /// </summary>
    private string _zoneID = "1";

    private IApolloPayService _paySevice = null;
    private bool _bHasInitialized = false;
    #endregion

    #region member function
    private void LogError(string str)
    {
    }

    /// <summary>
    /// Initialize returns true early once it has run, so each successful call here subscribes
    /// OnPayEventHandler one more time. After n calls, the handler runs n times per event.
    /// </summary>
    public void InitPayService()
    {
        bool bResult = Initialize();
        if (bResult)
        {
            _paySevice.PayEvent += OnPayEventHandler;
        }
        else
        {
            this.LogError("PayService.InitPayService - failed to initialize pay service.");
        }
    }

    private bool Initialize()
    {
        // The guard stops repeated calls from fetching the service again or adding PayEvent twice.
        // It only applies after the SDK's Initialize has succeeded.
        if (_bHasInitialized)
            return true;

        _paySevice = IApollo.Instance.GetService(PAY_SERVICE_TYPE) as IApolloPayService;
        if (_paySevice == null)
        {
            LogError("PayService.Initialize - failed to create ApolloPayService.");
            return false;
        }

        // If the SDK's Initialize returns false, this handler stays subscribed while the flag
        // stays false. A later call then fetches the service and subscribes again.
        _paySevice.PayEvent += this.PayEvent;
    
        _bHasInitialized = _paySevice.Initialize(GetRegisterInfo());

        return _bHasInitialized;
    }

    private void PayEvent(ApolloBufferBase info)
    {
        if (info == null)
            return;

        ApolloPayResponseInfo payInfo = info as ApolloPayResponseInfo;

        // The original buffer is sent, not the cast payInfo, with the SDKFlxPanelPayInfoRefresh UI
        // event id.
        EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)EEventTypeUI.SDKFlxPanelPayInfoRefresh, info);

        string str = string.Format("pay ret:status:{0},result code:{1},rstMsg {2}", payInfo.mpStatus, payInfo.rstCode, payInfo.rstMsg);
    }

    private RegisterInfo GetRegisterInfo()
    {
        return new RegisterInfo
        {
            environment = PAY_ENVIRONMENT,
            offerId = "YOUR_OFFER_ID",
            enableLog = _bEnableLog ? (byte)1 : (byte)0,
        };
    }

    /// <summary>
    /// Returns false without calling the SDK if the service is not initialized, the amount is zero
    /// or negative, or no token is found. Otherwise it returns the SDK's Pay result. Example:
    /// Buy(60) sends saveValue "60" with the token in pfExt.
    /// </summary>
    public bool Buy(int amount)
    {
        bool bResult = false;
        if (!_bHasInitialized)
        {
            return bResult;
        }

        if (amount  <= 0)
        {
            return bResult;
        }

        string payToken = GetPayToken();
        if (string.IsNullOrEmpty(payToken))
        {
            return bResult;
        }

        bResult = _paySevice.Pay(GetPayInfo(amount, payToken));

        return bResult;
    }

    /// <summary>
    /// Only initialization is checked here. goodsUrl is passed to the SDK as goodsTokenUrl
    /// unchanged, even if it is null or empty.
    /// </summary>
    public bool BuyGoods(string goodsUrl)
    {
        bool bResult = false;
        if (!_bHasInitialized)
        {
            return bResult;
        }

        Pay4GoodsInfo payInfo = GetPay4GoodsInfo(goodsUrl);

        bResult = _paySevice.Pay(payInfo);

        return bResult;
    }

    private PayInfo GetPayInfo(int count, string payToken)
    {
        return new PayInfo
        {
            saveValue = count.ToString(),
            zoneId = _zoneID,
            coinIcon = 0,
            valueChangeable = 0,
            offerId = "YOUR_OFFER_ID",
            unit = string.Empty,
            coidIconData = string.Empty,
            isShowNum = 1, // two buttons - increase/decrease - will show in pay UI
            isShowListOtherNum = 1, // show the number list
            pfExt = payToken,
        };
    }

    private Pay4GoodsInfo GetPay4GoodsInfo(string goodsUrl)
    {
        return new Pay4GoodsInfo
        {
            zoneId = _zoneID,
            offerId = "YOUR_OFFER_ID",
            productId = string.Empty,
            goodsTokenUrl = goodsUrl
        };
    }

    private void OnPayEventHandler(ApolloBufferBase payResponseInfo)
    {
        ApolloPayResponseInfo payInfo = payResponseInfo as ApolloPayResponseInfo;
        if (payInfo == null)
        {
            LogError("PayService.OnPayEventHandler - ApolloPayResponseInfo is null.");
            return;
        }

        // Any non-zero needRelogin counts as a request to log in again.
        bool bRetLogin = payInfo.needRelogin == 0 ? false : true;
        if (bRetLogin)
        {
        }
    }
    #endregion

    #region utility method
    private string GetProductID(int count)
    {
        return string.Format("com.example.game.product1");
    }
    #endregion

    #region PayToken
    /// <summary>
    /// A QQ login uses its Pay token. Every other result, including the empty string returned when
    /// there is no account record, falls back to the Access token.
    /// </summary>
    public string GetPayToken()
    {
        string authType = GetAuthType();
        if (authType == AUTH_TYPE_QQ)
            return GetTokenByType(ApolloTokenType.Pay);
        else
            return GetTokenByType(ApolloTokenType.Access);
    }
    public string GetAuthType()
    {
        // The fetched record is also stored in the loginfo field.
        loginfo = GetAccountInfo();

        if (loginfo == null)
            return string.Empty;

        // Platforms not listed keep AUTH_TYPE_NONE. ApolloPlatform.None maps to Guest, not to
        // None.
        string resultValue = AUTH_TYPE_NONE;
        switch (loginfo.Platform)
        {
            case ApolloPlatform.None:
            case ApolloPlatform.Guest:
                resultValue = AUTH_TYPE_GUEST; break;
            case ApolloPlatform.QRWechat:
            case ApolloPlatform.Wechat:
                resultValue = AUTH_TYPE_WECHAT; break;
            case ApolloPlatform.QQ:
                resultValue = AUTH_TYPE_QQ; break;
            default:
                break;
        }
        return resultValue;
    }
    private ApolloAccountInfo GetAccountInfo()
    {
        IApolloAccountService accountService = IApollo.Instance.GetAccountService();
        ApolloAccountInfo accountInfo = new ApolloAccountInfo();
        ApolloResult ret = accountService.GetRecord(ref accountInfo);
        // Any non-zero ApolloResult is treated as failure, and null is returned.
        if ((int)(ret) != 0)
            return null;

        return accountInfo;
    }

    /// <summary>
    /// Each call fetches a fresh account record rather than reading the loginfo field. It returns
    /// the value of the first token whose type matches, or an empty string.
    /// </summary>
    private string GetTokenByType(ApolloTokenType type)
    {
        ApolloAccountInfo loginfo = GetAccountInfo();
        if (loginfo == null)
            return string.Empty;

        List<ApolloToken> tokenlist = loginfo.TokenList;
        int count = tokenlist.Count;
        for (int i = 0; i < count; i++)
        {
            if (type == tokenlist[i].Type)
                return tokenlist[i].Value;
        }

        return string.Empty;
    }

    /// <summary>
    /// 账号验证Type
    /// 目前用于充值验证
    /// </summary>
    public const string AUTH_TYPE_NONE = "None";
    public const string AUTH_TYPE_GUEST = "Guest";
    public const string AUTH_TYPE_QQ = "QQ";
    public const string AUTH_TYPE_WECHAT = "Wechat";
    
    private ApolloAccountInfo loginfo;

    #endregion

    #region static field
    private static PayService _Instance = null;
    #endregion
}
