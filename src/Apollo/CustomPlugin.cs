using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Apollo
{
    public class CustomAccountInitInfo : ApolloBufferBase
    {
        public CustomAccountInitInfo()
        {
            Platform = ApolloPlatform.None;
        }

        public CustomAccountInitInfo(string appid, ApolloPlatform platform, string openId, List<ApolloToken> tokenList)
        {
            AppId = appid;
            Platform = platform;
            OpenId = openId;
            this.tokenList = tokenList;
        }
        public string AppId;
        public ApolloPlatform Platform;
        public string OpenId;

        List<ApolloToken> tokenList;
        public List<ApolloToken> TokenList 
        { 
            get 
            {
                if (tokenList == null)
                {
                    tokenList = new List<ApolloToken>();
                }
                return tokenList; 
            } 
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(AppId);
            writer.Write(Platform);
            writer.Write(OpenId);

            writer.Write(TokenList);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref AppId);
            reader.Read(ref Platform);
            reader.Read(ref OpenId);
            reader.Read(ref tokenList);
        }
    }

    public class CustomAccountAdapter : PluginBase
    {
        public static CustomAccountAdapter Instance = new CustomAccountAdapter();
        
        private CustomAccountAdapter() 
        {
            
        }

#if UNITY_IPHONE && ! UNITY_EDITOR
        [DllImport("__Internal")]
        private static extern void apollo_custom_account_adapter_install();

        public override bool Install()
        {
            apollo_custom_account_adapter_install();
            return true;
        }
#elif UNITY_ANDROID && !UNITY_EDITOR
        [DllImport("apollo", CallingConvention = CallingConvention.Cdecl)]
        private static extern void apollo_custom_account_adapter_install();

        public override bool Install()
        {
            apollo_custom_account_adapter_install();
            return true;
        }
#else
        public override bool Install()
        {
            return true;
        }
#endif

        public override string GetPluginName()
        {
            return "Custom";
        }

        public override ApolloBufferBase CreatePayResponseInfo(int action)
        {
            return null;
        }

        public override IApolloServiceBase GetService(int serviceType)
        {
            return null;
        }
    }
}
