/// <summary>
/// 错误类型
/// </summary>
public enum EErrorSource:int
{
    ERROR_SOURCE_CLIENT=1,//客户端
    ERROR_SOURCE_SDK = 2,//SDK
    ERROR_SOURCE_CHANNEL = 3,//登录
    ERROR_SOURCE_BUSINESS = 4,//登录

}

namespace brivetor
{
    /// <summary>
    /// 错误信息
    /// </summary>
    public class ErrorUtils
    {
        /// <summary>
        /// 转换错误数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string ParseErrData(We6ErrorData data)
        {
            if (data != null)
            {
                // Produces "source-code", so source SDK with code 1001 gives "2-1001". ErrTxt is
                // not included, and null data gives an empty string.
                return string.Format("{0}-{1}", (int)data.Source, data.Code);
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 错误数据
    /// </summary>
    public class We6ErrorData
    {
        /// <summary>
        /// 错误类型
        /// </summary>
        public EErrorSource Source;
        /// <summary>
        /// 错误码
        /// </summary>
        public int Code;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrTxt = string.Empty;

        public We6ErrorData()
        {

        }

        /// <summary>
        /// txt defaults to empty, matching the field initializer.
        /// </summary>
        public We6ErrorData(EErrorSource source, int code, string txt = "")
        {
            Source = source;
            Code = code;
            ErrTxt = txt;
        }
    }
}
