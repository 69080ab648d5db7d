/*
 * Holds one outgoing message with its sequence, send time, state, discard scene and resend and
 * reconnect flags; every new entry starts in WaitToSend and SendTime stays unset by the
 * constructor.
 */
namespace brivetor
{
	public class NetMsgInfo
	{
		public Deploy.Msg Msg;
		public ulong Seq;
		public float SendTime;
		public NetMsgState State;
		public MsgDiscardScene DiscardScene;
		//是否自动就弹界面
		public bool AutoShowReSendUI;
		//client是否自动重连
		public bool AutoReconnect = true;		
		
		public NetMsgInfo(Deploy.Msg msg, ulong seq, MsgDiscardScene discardScene, bool autoShowReSendUI, bool autoReconnect)
		{
			Msg = msg;
			Seq = seq;
			State = NetMsgState.WaitToSend;
			DiscardScene = discardScene;
			AutoShowReSendUI = autoShowReSendUI;
			AutoReconnect = autoReconnect;
		}
	}
}
