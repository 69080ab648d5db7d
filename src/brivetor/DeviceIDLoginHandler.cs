/*
 * Logs in with the account data that YwSDKHandler already holds, so its GetOttUser must have
 * succeeded first; otherwise the user code is empty and the login fails. LoginDeviceId builds an
 * ApolloAccountInfo from the SDK user code and token. It then switches Apollo to the custom
 * account plugin, initialises the account service with that code, and reports the outcome through
 * the callback it was given.
 */
using System;
using UnityEngine;
using Apollo;

namespace brivetor
{
	public class DeviceIDLoginHandler
	{
		public static DeviceIDLoginHandler Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new DeviceIDLoginHandler ();
				}
				return _instance;
			}
		}

		public ApolloAccountInfo apolloAccountInfo;

		/// <summary>
		/// Reports LoginFailed together with the built info when no user code is known. Otherwise
		/// it reports Success right after the account service has been initialised.
		/// </summary>
		public void LoginDeviceId(AccountLoginHandle onLoginCallBack)
		{
			ApolloWrapper.Login.CurPlatform = ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC;
			apolloAccountInfo = GetAccessTokenToAccountInfo ();
			if (string.IsNullOrEmpty (apolloAccountInfo.OpenId)) 
			{
				onLoginCallBack (ApolloResult.LoginFailed, apolloAccountInfo);
				return;
			}
			CustomAccountAdapter.Instance.Install ();
			IApollo.Instance.SwitchPlugin ("Custom");
			CustomAccountInitInfo initInfo = new CustomAccountInitInfo ();
			initInfo.AppId = WeiboLoginHandler.WeiboAppID;
			initInfo.Platform = ApolloPlatform.TCONNAPI_ACCOUNT_TV_MAC;
			initInfo.OpenId = apolloAccountInfo.OpenId;
			ApolloToken apolloToken = new ApolloToken ();
			apolloToken.Type = ApolloTokenType.Access;
			// The custom plugin's token carries the OpenId, while the token inside
			// apolloAccountInfo carries the SDK user token.
			apolloToken.Value = apolloAccountInfo.OpenId;
			apolloToken.Expire = 999999999999;
			initInfo.TokenList.Add (apolloToken);
			IApollo.Instance.GetAccountService().Initialize (initInfo);
			onLoginCallBack (ApolloResult.Success, apolloAccountInfo);
		}

		private ApolloAccountInfo GetAccessTokenToAccountInfo()
		{
			ApolloAccountInfo accountInfo = new ApolloAccountInfo ();
			string userCode = YwSDKHandler.Instance.GetUserCode ();
			string userToken = YwSDKHandler.Instance.GetUserToken ();
			accountInfo.UserId = userCode;
			accountInfo.OpenId = userCode;
			ApolloToken apolloToken = new ApolloToken ();
			apolloToken.Type = ApolloTokenType.Access;
			apolloToken.Value = userToken;
			apolloToken.Expire = 999999999999;
			accountInfo.TokenList.Add (apolloToken);
			return accountInfo;
		}

		private static DeviceIDLoginHandler _instance = null;
	}
}
