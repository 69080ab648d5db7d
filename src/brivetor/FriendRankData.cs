/*
 * Holds a type with only a parameterless constructor and no members.
 */
namespace brivetor
{
    public class FriendRankData
    {
        public FriendRankData()
        {
        }
    }
}
