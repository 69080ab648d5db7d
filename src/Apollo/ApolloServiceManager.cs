/*
 * Internal class holding no state, with only an empty public constructor.
 */
namespace Apollo
{
    class ApolloServiceManager
    {
        public ApolloServiceManager()
        {
        }
    }
}
