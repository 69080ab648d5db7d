namespace brivetor
{
    using Apollo;
    using Deploy;

    /// <summary>
    /// 连接参数类
    /// </summary>
    public class ConnectParam
    {
        // 平台
        public ApolloPlatform Platform;
        
        // 链接URL
        public string Url;
    }
}
