/*
 * Carries a command id, event type, sequence number and parameter array for EventChannel.
 * SetEventMsg refills a reused instance without touching Sequence, and OnRecycle always allows
 * recycling.
 */
namespace brivetor
{
    public class BaseEventMsg : IMemoryPoolObject
    {
        public uint CommandID;
        public EEventType MsgType;
        public int Sequence;
        public object[] Params;

        public BaseEventMsg() { }

        public BaseEventMsg(uint inCommandID, EEventType inMsgType, params object[] InParams)
        {
            this.CommandID = inCommandID;
            this.MsgType = inMsgType;
            this.Params = InParams;
        }

        /// <summary>
        /// Chosen over the params overload when only an id and type are passed, so Params stays
        /// null rather than becoming an empty array.
        /// </summary>
        public BaseEventMsg(uint inCommandID, EEventType inMsgType)
        {
            this.CommandID = inCommandID;
            this.MsgType = inMsgType;
        }

        #region 回收接口
        public virtual bool OnRecycle()
        {
            return true;
        }
        #endregion
        public void SetEventMsg(uint inCommandID, EEventType inMsgType, params object[] InParams)
        {
            this.CommandID = inCommandID;
            this.MsgType = inMsgType;
            this.Params = InParams;
        }
    }
}
