/*
 * Enums for notices, screen direction and payments in the Apollo namespace. Every member has an
 * explicit value, so the numbers, not the order, carry the meaning.
 */
namespace Apollo
{
    public enum APOLLO_NOTICETYPE
    {
        APO_NOTICETYPE_ALERT = 0,
        APO_NOTICETYPE_SCROLL = 1,
        APO_NOTICETYPE_ALL = 2,
    }

    public enum APOLLO_NOTICE_CONTENTTYPE
    {
        APO_SCONTENTTYPE_TEXT = 0,
        APO_CONTENTTYPE_IMAGE = 1,
        APO_CONTENTTYPE_WEB = 2,
    }

    public enum APOLLO_NOTICE_SCREENDIR
    {
        APO_SCREENDIR_SENSOR = 0,
        APO_SCREENDIR_PORTRAIT = 1,
        APO_SCREENDIR_LANDSCAPE = 2,
    }

    /// <summary>
    /// Same member names and values as APOLLO_NOTICE_SCREENDIR, so casting between the two keeps
    /// the member.
    /// </summary>
    public enum APOLLO_SCREENDIR
    {
        APO_SCREENDIR_SENSOR = 0,
        APO_SCREENDIR_PORTRAIT = 1,
        APO_SCREENDIR_LANDSCAPE = 2,
    }

    /// <summary>
    /// Starts at 1, so a default (0) value names no member; the same holds for APO_PAY_MONTH_TYPE.
    /// </summary>
    public enum APO_PAY_GOODS_TOKENTYPE
    {
        APO_PAY_GOODS_GETTOKENTYPE_SERVER = 1,
        APO_PAY_GOODS_GETTOKENTYPE_SDK = 2,
        APO_PAY_GOODS_GETTOKENTYPE_CLIENT = 3,
    }

    public enum APO_PAY_MONTH_TYPE
    {
        APO_SERVICETYPE_NORMAL = 1,
        APO_SERVICETYPE_RENEW = 2,
        APO_SERVICETYPE_UPGRADE = 3,
    }

    public enum APO_PAY_MP_STATUS
    {
        APO_PAY_MP_STATUS_SUCC = 0,
        APO_PAY_MP_STATUS_ERR = 1,
        APO_PAY_MP_STATUS_STOP = 2,
    }

    /// <summary>
    /// Values are not contiguous: error is -1, 1 is skipped, and the friend-success case jumps to
    /// 10.
    /// </summary>
    public enum APO_PAY_RESULT
    {
        APO_PAYRESULT_ERROR = -1,
        APO_PAYRESULT_SUCC = 0,
        APO_PAYRESULT_CANCEL = 2,
        APO_PAYRESULT_PARAMERROR = 3,
        APO_PAYRESULT_FRIEND_SUCC = 10,
    }
}
