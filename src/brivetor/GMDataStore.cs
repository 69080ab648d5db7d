/*
 * Keeps the GM command list under tag 8. UpdateCmds clears it and copies the received entries into
 * the same collection, so a reference taken from cmds sees later updates. ReLogin empties it.
 */
using System.Collections.Generic;

using Deploy;
using Google.Protobuf.Collections;

namespace brivetor
{
    public class GMDataStore : DataStore
    {
        private RepeatedField<GMCmdInfoRes> _cmds = new RepeatedField<GMCmdInfoRes>();

        public GMDataStore() : base(8)
        {
        }

        public RepeatedField<GMCmdInfoRes> cmds
        {
            get { return _cmds; }
        }

        public override void ReLogin()
        {
            _cmds.Clear();
        }

        public void UpdateCmds(RepeatedField<GMCmdInfoRes> newCmds)
        {
            _cmds.Clear();
            _cmds.AddRange(newCmds);
        }

        public GMCmdInfo GetCmdByIndex(int index)
        {
            // Returns the CmdInfoList of the entry at that position in cmds.
            return _cmds[index].CmdInfoList;
        }
    }
}
