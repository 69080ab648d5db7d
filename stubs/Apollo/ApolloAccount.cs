// Stands in for the Apollo account, quick-login and real-name services: a login gives a fixed account per platform.
using System.Collections.Generic;
using UnityEngine;

namespace Apollo
{
    public delegate void AccountLoginHandle(ApolloResult result, ApolloAccountInfo accountInfo);

    public delegate void ApolloQuickLoginNotify(ApolloWakeupInfo wakeupInfo);

    public enum ApolloTokenType
    {
        Access,
        Pay
    }

    public class ApolloToken
    {
        public ApolloTokenType Type;
        public string Value;
        public long Expire;
    }

    public class ApolloAccountInfo
    {
        public string OpenId;
        public string UserId;
        public string Pf;
        public ApolloPlatform Platform;
        public ulong Uin;
        public int Channel;
        public List<ApolloToken> TokenList = new List<ApolloToken>();

        public ApolloToken GetToken(ApolloTokenType type)
        {
            return TokenList.Find(t => t.Type == type);
        }
    }

    public enum ApolloIDType
    {
        PassPort,
        HKMacaoPass,
        HKMacaoTaiwanID
    }

    public class ApolloRealNameAuthInfo
    {
        public string Name;
        public string IdentityNum;
        public ApolloIDType IdType;
    }

    public class ApolloRealNameAuthResult
    {
        public int Ret;
        public int ErrorCode;
        public string Desc;
    }

    public enum ApolloWakeState
    {
        NeedLogin,
        NeedSelectAccount
    }

    public class ApolloKVPair
    {
        public string Key;
        public string Value;
    }

    public class ApolloWakeupInfo
    {
        public ApolloWakeState state;
        public ApolloPlatform Platform;
        public string MessageExt;
        public List<ApolloKVPair> ExtensionInfo;
    }

    public interface IApolloAccountService : IApolloServiceBase
    {
        event AccountLoginHandle LoginEvent;
        event RealNameAuthHandler RealNameAutEvent;
        void Initialize(ApolloBufferBase initInfo);
        void Login(ApolloPlatform platform);
        void Logout();
        ApolloResult GetRecord(ref ApolloAccountInfo accountInfo);
        bool IsPlatformInstalled(ApolloPlatform platform);
        void RealNameAuth(ApolloRealNameAuthInfo info);
    }

    public interface IApolloQuickLoginService : IApolloServiceBase
    {
        void SetQuickLoginNotify(ApolloQuickLoginNotify notify);
    }

    // Keeps one login record; the custom plugin's init info (device-id and weibo routes) becomes the record.
    public class ApolloAccountService : IApolloAccountService
    {
        private ApolloAccountInfo record;

        public event AccountLoginHandle LoginEvent;
        public event RealNameAuthHandler RealNameAutEvent;

        public void Initialize(ApolloBufferBase initInfo)
        {
            CustomAccountInitInfo custom = initInfo as CustomAccountInitInfo;
            if (custom != null)
            {
                record = new ApolloAccountInfo { OpenId = custom.OpenId, Platform = custom.Platform };
                record.TokenList.AddRange(custom.TokenList);
            }
        }

        public void Login(ApolloPlatform platform)
        {
            if (platform != ApolloPlatform.AutoLogin)
            {
                ApolloPlatform p = platform == ApolloPlatform.QRWechat ? ApolloPlatform.Wechat : platform;
                string id = "openid-" + p.ToString().ToLowerInvariant();
                record = new ApolloAccountInfo { OpenId = id, Platform = p, Pf = p.ToString() };
                record.TokenList.Add(new ApolloToken { Type = ApolloTokenType.Access, Value = "access-" + id, Expire = 7200 });
                if (p == ApolloPlatform.QQ)
                {
                    record.TokenList.Add(new ApolloToken { Type = ApolloTokenType.Pay, Value = "pay-" + id, Expire = 7200 });
                }
            }
            ApolloAccountInfo info = record;
            EngineHost.Post(() =>
            {
                if (LoginEvent != null)
                {
                    LoginEvent(info != null ? ApolloResult.Success : ApolloResult.LoginFailed, info);
                }
            });
        }

        public void Logout()
        {
            record = null;
        }

        public ApolloResult GetRecord(ref ApolloAccountInfo accountInfo)
        {
            if (record == null)
            {
                return ApolloResult.Empty;
            }
            accountInfo = record;
            return ApolloResult.Success;
        }

        public bool IsPlatformInstalled(ApolloPlatform platform)
        {
            return true;
        }

        public void RealNameAuth(ApolloRealNameAuthInfo info)
        {
            EngineHost.Post(() =>
            {
                if (RealNameAutEvent != null)
                {
                    RealNameAutEvent(new ApolloRealNameAuthResult { Ret = 0 });
                }
            });
        }
    }

    // The wakeup notify is kept and never raised: the desktop is never launched from another app.
    public class ApolloQuickLoginService : IApolloQuickLoginService
    {
        private ApolloQuickLoginNotify notify;

        public void SetQuickLoginNotify(ApolloQuickLoginNotify notify)
        {
            this.notify = notify;
        }
    }

    namespace Plugins.Msdk
    {
        public class AccountInitInfo : ApolloBufferBase
        {
            public AccountInitInfo(int permission, int flags)
            {
            }
        }
    }
}
