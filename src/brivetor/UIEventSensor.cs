namespace brivetor
{
    /// <summary>
    /// A scene's UI and UI-click handlers, each kind in its own channel keyed by event id.
    /// </summary>
    public class UIEventSensor
    {
        private EventChannel m_UIEventChannel = new EventChannel();
        private EventChannel m_UIClickEventChannel = new EventChannel();

        public void RegisterEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_UIEventChannel.RegisterHandler(CommandId, CallFunc);
        }

        public void UnRegisterEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_UIEventChannel.UnRegisterHandler(CommandId, CallFunc);
        }

        public void RegisterClickEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_UIClickEventChannel.RegisterHandler(CommandId, CallFunc);
        }

        public void UnRegisterClickEventHandler(uint CommandId, EventChannel.ResponseHandler CallFunc)
        {
            m_UIClickEventChannel.UnRegisterHandler(CommandId, CallFunc);
        }

        /// <summary>
        /// True when some handler is registered for the event's id.
        /// </summary>
        public bool OnUIEvent(BaseEventMsg Msg)
        {
            return m_UIEventChannel.ProcessEvent(Msg);
        }

        public bool OnUIClickEvent(BaseEventMsg Msg)
        {
            return m_UIClickEventChannel.ProcessEvent(Msg);
        }

        public void ShutDown()
        {
            m_UIEventChannel.ShutDown();
            m_UIClickEventChannel.ShutDown();
        }
    }
}
