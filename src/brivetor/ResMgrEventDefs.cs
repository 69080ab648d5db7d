/*
 * Numeric event IDs for resource manager notifications.
 */
namespace brivetor
{
    public class ResMgrEventDefs
    {
        public const uint ASSETBUNDLE_OR_RESASSET_LOAD_FINISHED = 0;
        public const uint RESOURCES_POOL_BUILD_FINISHED = 1;
    }
}
