/*
 * Carries an app ID and an open ID and serializes both, in a fixed order, through the Apollo
 * buffer writer and reader.
 */
namespace Apollo
{
    public sealed class NoneAccountInitInfo : ApolloBufferBase
    {
        public string AppID;
        public string OpenId;

        /// <summary>
        /// AppID stays null when this constructor is used.
        /// </summary>
        public NoneAccountInitInfo(string openID)
        {
            this.OpenId = openID;
        }

        public NoneAccountInitInfo(string appID, string openID)
        {
            this.AppID = appID;
            this.OpenId = openID;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(AppID);
            writer.Write(OpenId);
        }

        /// <summary>
        /// Reads in the order WriteTo writes, AppID then OpenId, so the values land in the right
        /// fields.
        /// </summary>
        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref AppID);
            reader.Read(ref OpenId);
        }
    }
}
