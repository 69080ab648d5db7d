// Stands in for the Apollo SDK core: the IApollo entry point, its enums and the buffer base classes.
using System.Collections.Generic;

namespace Apollo
{
    public enum ApolloResult
    {
        Success = 0,
        Error,
        Failed,
        Empty,
        Unknown,
        Timeout,
        NetworkException,
        ConnectFailed,
        NoConnection,
        PeerStopSession,
        InnerError,
        InvalidArgument,
        LoginFailed,
        UserCancel
    }

    public enum ApolloPlatform
    {
        None,
        Wechat,
        QQ,
        WeiBo,
        Guest,
        AutoLogin,
        QRWechat,
        NoProvider,
        TCONNAPI_ACCOUNT_TV_MAC
    }

    public enum ApolloLogPriority
    {
        Error
    }

    // GetService keys: 1 Sns, 2 Pay, 5 notice, 8 common, 9 quick login.
    public enum ApolloService
    {
        Sns = 1
    }

    public enum ApolloServiceType
    {
        Pay = 2,
        ApolloServiceType_Quicklogin = 9
    }

    public enum ServiceType
    {
        ST_COMMON = 8
    }

    public class ApolloObject
    {
    }

    public interface IApolloServiceBase
    {
    }

    public interface IApolloExtendPayServiceBase
    {
    }

    public class ApolloInfo
    {
        public string PluginName;
        public int ServiceId;

        public ApolloInfo(string qqAppId, string wxAppId, int maxMessageBufferSize, string pluginName)
        {
            PluginName = pluginName;
        }
    }

    public static class ApolloCommon
    {
        public static ApolloInfo ApolloInfo;
    }

    public class IApollo
    {
        public static readonly IApollo Instance = new IApollo();

        private readonly ApolloAccountService account = new ApolloAccountService();
        private readonly Dictionary<int, IApolloServiceBase> services = new Dictionary<int, IApolloServiceBase>
        {
            { 1, new ApolloSnsService() },
            { 2, new ApolloPayService() },
            { 5, new ApolloNoticeService() },
            { 8, new ApolloCommonService() },
            { 9, new ApolloQuickLoginService() },
        };

        public void Initialize(ApolloInfo info)
        {
            ApolloCommon.ApolloInfo = info;
        }

        public void SetLogPriority(ApolloLogPriority priority)
        {
        }

        public void SwitchPlugin(string pluginName)
        {
            if (ApolloCommon.ApolloInfo != null)
            {
                ApolloCommon.ApolloInfo.PluginName = pluginName;
            }
        }

        public IApolloAccountService GetAccountService()
        {
            return account;
        }

        public IApolloServiceBase GetService(int serviceType)
        {
            IApolloServiceBase service;
            services.TryGetValue(serviceType, out service);
            return service;
        }

        public IApolloServiceBase GetService(ApolloService serviceType)
        {
            return GetService((int)serviceType);
        }

        public IApolloServiceBase GetService(ApolloServiceType serviceType)
        {
            return GetService((int)serviceType);
        }

        public IApolloServiceBase GetService(ServiceType serviceType)
        {
            return GetService((int)serviceType);
        }

        public IApolloConnector CreateApolloConnection(ApolloPlatform platform, string url)
        {
            return new ApolloConnector();
        }

        public IApolloConnector CreateApolloConnection(ApolloPlatform platform, List<string> urls)
        {
            return new ApolloConnector();
        }

        public void DestroyApolloConnector(IApolloConnector connector)
        {
        }
    }

    // Values are kept in write order; the reader hands them back in the same order.
    public class ApolloBufferWriter
    {
        internal readonly List<object> Values = new List<object>();

        public void Write(object value)
        {
            Values.Add(value);
        }
    }

    public class ApolloBufferReader
    {
        private readonly List<object> values;
        private int pos;

        public ApolloBufferReader(ApolloBufferWriter writer)
        {
            values = writer.Values;
        }

        public void Read<T>(ref T value)
        {
            value = (T)values[pos++];
        }
    }

    public abstract class ApolloBufferBase
    {
        public virtual void WriteTo(ApolloBufferWriter writer)
        {
        }

        public virtual void ReadFrom(ApolloBufferReader reader)
        {
        }
    }

    public abstract class ApolloActionBufferBase : ApolloBufferBase
    {
        public int Action;

        public ApolloActionBufferBase()
        {
        }

        public ApolloActionBufferBase(int action)
        {
            Action = action;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            BeforeEncode(writer);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            BeforeDecode(reader);
        }

        protected virtual void BeforeEncode(ApolloBufferWriter writer)
        {
            writer.Write(Action);
        }

        protected virtual void BeforeDecode(ApolloBufferReader reader)
        {
            reader.Read(ref Action);
        }
    }
}
