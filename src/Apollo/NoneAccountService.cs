using System.Runtime.InteropServices;

namespace Apollo
{
    public sealed class NoneAccountService
    {

#if UNITY_IPHONE && !UNITY_EDITOR
        [DllImport("__Internal")]
        private static extern bool apollo_none_account_initialize(
            [MarshalAs(UnmanagedType.LPArray)]byte[] data, int len);
#elif UNITY_ANDROID && !UNITY_EDITOR
        [DllImport("apollo", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool apollo_none_account_initialize(
            [MarshalAs(UnmanagedType.LPArray)]byte[] data, int len);
#endif

        public static ApolloResult Initialize(NoneAccountInitInfo initInfo)
        {
#if(UNITY_IPHONE || UNITY_ANDROID) && !UNITY_EDITOR
            if(null == initInfo)
            {
                return ApolloResult.InvalidArgument;
            }
            byte[] data = null;
            bool rlt = initInfo.Encode(out data);
            if(rlt && data != null) 
            {
                apollo_none_account_initialize(data, data.Length);
                return ApolloResult.Success;
            }
            return ApolloResult.InnerError;
#else
            return ApolloResult.Failed;
#endif
        }
    }
}
