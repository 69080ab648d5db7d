/*
 * Internal base class with a protected constructor and an empty finalizer.
 */
namespace Apollo
{
    class ApolloServiceBase : ApolloObject
    {
        protected ApolloServiceBase()
        {
        }
        ~ApolloServiceBase()
        {
        }
    }
}
