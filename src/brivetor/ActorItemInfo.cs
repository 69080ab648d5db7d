/*
 * Holds an actor id, its configuration and a count, all set by the constructor; ServerIndex stays
 * at zero until something assigns it.
 */
namespace brivetor
{
    public class ActorItemInfo
    {
        public int ActorId;
        public PkgRes.ActorConf ActorConf;
        public int Count;
        public int ServerIndex;

        public ActorItemInfo(int id, PkgRes.ActorConf actorConf, int count)
        {
            ActorId = id;
            ActorConf = actorConf;
            Count = count;
        }
    }
}
