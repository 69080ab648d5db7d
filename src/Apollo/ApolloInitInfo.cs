/*
 * Abstract subclass of ApolloBufferBase that adds no members of its own.
 */
namespace Apollo
{
    public abstract class ApolloInitInfo : ApolloBufferBase
    {
        public ApolloInitInfo()
        {
        }
    }
}
