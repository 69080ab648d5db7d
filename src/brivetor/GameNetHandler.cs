namespace brivetor
{
    /// <summary>
    /// Owns the game's NetWorkEventChannel and hands it every GameNetWork event.
    /// </summary>
    public class GameNetHandler
    {
        private static GameNetHandler m_Instance;

        public static GameNetHandler Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new GameNetHandler();
                }
                return m_Instance;
            }
        }

        public NetWorkEventChannel NetWorkChannel = new NetWorkEventChannel();

        /// <summary>
        /// Needs the EventManger service, so it runs after the services are registered.
        /// </summary>
        public void Init()
        {
            NetWorkChannel.Init();
            EventManger.Instance.RegisterEventHandler(EventHandlerType.GameNetWork, OnGameNetWorkEvent);
        }

        private void OnGameNetWorkEvent(BaseEventMsg Msg)
        {
            NetWorkChannel.ProcessEvent(Msg);
        }
    }
}
