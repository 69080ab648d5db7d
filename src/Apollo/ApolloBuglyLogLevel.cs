using ApolloTdr;

namespace Apollo
{
    namespace Plugins.Msdk
    {
        /// <summary>
        /// Verbosity rises from S (no log) to V (detail). The numbers 0 to 5 are explicit and
        /// ordered.
        /// </summary>
        public enum ApolloBuglyLogLevel
        {
            ApolloBuglyLogLevelS = 0, //无日志级别，不输出日志     Log closed, no log here
            ApolloBuglyLogLevelE = 1, //错误信息                   Error level
            ApolloBuglyLogLevelW = 2, //事件信息                   Warning level
            ApolloBuglyLogLevelI = 3, //信息                       Information level
            ApolloBuglyLogLevelD = 4, //调试信息                   Debug
            ApolloBuglyLogLevelV = 5  //详细信息                   Detail log
        }
    }
    
}
