/*
 * Internal two-value enum selecting GET or POST, where Get is the zero default.
 */
namespace QCloud
{
    internal enum HttpMethod
    {
        Get = 0,
        Post = 1,
    }
}
