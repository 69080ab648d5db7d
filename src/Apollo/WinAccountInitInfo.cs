/*
 * Carries an app ID, a numeric Uin and a password, serialized field by field in a fixed order.
 */
using System;

namespace Apollo
{
    public class WinAccountInitInfo : ApolloBufferBase
    {
        public string AppId;
        public string Password;
        public UInt64 Uin;
        public WinAccountInitInfo(string appid, UInt64 uin, string password)
        {
            AppId = appid;
            Uin = uin;
            Password = password;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(AppId);
            writer.Write(Uin);
            writer.Write(Password);
        }

        /// <summary>
        /// Reads in WriteTo's order: AppId, Uin, Password. Any reordering in one method must be
        /// mirrored in the other.
        /// </summary>
        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref AppId);
            reader.Read(ref Uin);
            reader.Read(ref Password);
        }
    }
}
