/*
 * Carries per-message send flags. The constructor sets three of them, defaulting resend UI off and
 * reconnect and discard alert on. DiscardByNoConnect stays true unless assigned afterward.
 */
using UnityEngine;
namespace brivetor {
    public class SendMsgPara {
        public bool AutoShowReSendUI;
        public bool AutoReconnect = true;
        public bool DiscardAlert = true;
        public bool DiscardByNoConnect = true;

        public SendMsgPara(bool autoShowReSendUI = false, bool autoReconnect = true, bool discardAlert = true) {
            this.AutoShowReSendUI = autoShowReSendUI;
            this.AutoReconnect = autoReconnect;
            this.DiscardAlert = discardAlert;
        }
    }

}
