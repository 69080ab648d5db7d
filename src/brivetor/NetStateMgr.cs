using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// Tracks whether the game runs in network mode. The no-network mode is switched off
    /// (UseNoNetMode is false), so the game always stays in network mode and a request made
    /// while offline is refused with a prompt instead.
    /// </summary>
    public class NetStateMgr
    {
        private static NetStateMgr m_Instance;

        public static NetStateMgr Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new NetStateMgr();
                }
                return m_Instance;
            }
        }

        private bool m_IsNetMode = true;

        public bool IsWeakNetWork { get; set; }

        public bool UseNoNetMode
        {
            get { return false; }
        }

        public bool IsNetMode
        {
            get { return m_IsNetMode; }
        }

        /// <summary>
        /// Runs once the game is back in network mode; cleared by its caller.
        /// </summary>
        public VoidCallback CallbackToHaveNet;

        public bool IsHaveNetWork()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        /// <summary>
        /// Leaves network mode only when the no-network mode is in use and the network is missing
        /// or weak. A change is announced to the UI when notify is set.
        /// </summary>
        public void CheckModeChange(bool notify)
        {
            bool isNetMode = !(UseNoNetMode && (IsWeakNetWork || !IsHaveNetWork()));
            if (isNetMode == m_IsNetMode)
            {
                return;
            }

            m_IsNetMode = isNetMode;
            if (notify)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.Net_NetStateModeChange, isNetMode);
            }
        }

        /// <summary>
        /// A logout with a cleared cache starts the next login in network mode.
        /// </summary>
        public void ReLogin()
        {
            IsWeakNetWork = false;
            m_IsNetMode = true;
            CallbackToHaveNet = null;
        }
    }
}
