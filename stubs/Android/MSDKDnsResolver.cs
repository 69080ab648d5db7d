// Stands in for the Java HTTP DNS resolver: every host resolves to its own name.
namespace JavaSide
{
    [UnityEngine.JavaClass("com.tencent.msdk.dns.MSDKDnsResolver")]
    public class MSDKDnsResolver
    {
        static readonly MSDKDnsResolver instance = new MSDKDnsResolver();

        public static MSDKDnsResolver getInstance()
        {
            return instance;
        }

        public string getAddrByName(string domain)
        {
            return domain;
        }
    }
}
