namespace brivetor
{
    public partial class ReconnectPolicy
    {
        /// <summary>
        /// Reasons passed to StopPolicy(int); SetConnector passes 4.
        /// </summary>
        public static class PolicyStopReason
        {
            public const int ReqClientDisconnect = 1;
            public const int CleanUp = 2;
            public const int Connected = 3;
        }
    }
}
