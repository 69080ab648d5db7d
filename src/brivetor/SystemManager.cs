/*
 * Keeps a registry of game systems keyed by a numeric ID and drives their lifecycle. Each system
 * is registered once, which calls its PreInit. InitializeServices then calls Init in registration
 * order. Update runs PreUpdate, Update and PostUpdate only for systems also added to the update
 * list. Shutdown, Reset and Relogin reach every registered system. The manager keeps its own
 * SystemState and each system's wrapper keeps a per-system state.
 */
using System.Collections.Generic;

namespace brivetor
{
    /// <summary>
    /// Pairs a registered system with its ID and the lifecycle state the manager has reached for
    /// it.
    /// </summary>
    public class SystemWrapperWithState
    {
        private SystemState m_State;
        private BaseSystem m_ClientSystem;
        private uint m_ServiceID;

        public SystemWrapperWithState()
        {

        }

        /// <summary>
        /// Copies all three fields; the copy refers to the same BaseSystem object.
        /// </summary>
        public SystemWrapperWithState(SystemWrapperWithState SystemWrapper)
        {
            m_State = SystemWrapper.m_State;
            m_ServiceID = SystemWrapper.m_ServiceID;
            m_ClientSystem = SystemWrapper.m_ClientSystem;
        }

        public SystemState State
        {
            get
            {
                return m_State;
            }

            set
            {
                m_State = value;
            }
        }

        internal BaseSystem System
        {
            get
            {
                return m_ClientSystem;
            }

            set
            {
                m_ClientSystem = value;
            }
        }

        public uint SystemID
        {
            get
            {
                return m_ServiceID;
            }

            set
            {
                m_ServiceID = value;
            }
        }
    };

    public class SystemManager : ISubSystem
    {
        private SystemState m_SystemState;
        /// <summary>
        /// Lookup by ID; m_SystemWrapperList holds the same systems in registration order for the
        /// lifecycle passes.
        /// </summary>
        private Dictionary<uint, BaseSystem> m_Systems = new Dictionary<uint, BaseSystem>();
        private List<SystemWrapperWithState> m_SystemWrapperList = new List<SystemWrapperWithState>();
        /// <summary>
        /// Only systems named through AddToUpdateList are ticked; registration alone does not add a
        /// system here.
        /// </summary>
        private List<BaseSystem> m_SystemUpdateList = new List<BaseSystem>();
        public static readonly SystemManager Instance = new SystemManager();
        private bool m_IsPlayInEditor;

        public SystemManager()
        {
            m_SystemState = SystemState.Invalid;
        }

        public bool IsPlayInEditor
        {
            get
            {
                return m_IsPlayInEditor;
            }

            set
            {
                m_IsPlayInEditor = value;
            }
        }

        /// <summary>
        /// A second system with an ID already in use is ignored, and its PreInit is not called.
        /// </summary>
        public void RegisterSystemService(BaseSystem InSystem)
        {
            ChangeToState(SystemState.PreInit);

            if (CheckSystemServiceExist(InSystem.SystemID))
            {
                return;
            }

            var wrapper = new SystemWrapperWithState();
            wrapper.SystemID = InSystem.SystemID;
            wrapper.State = SystemState.PreInit;
            wrapper.System = InSystem;
            m_SystemWrapperList.Add(wrapper);
            m_Systems.Add(InSystem.SystemID, InSystem);
            InSystem.PreInit();
        }

        /// <summary>
        /// Unknown IDs are ignored. Duplicates are not checked, so adding an ID twice runs that
        /// system twice in each pass of Update.
        /// </summary>
        public void AddToUpdateList(uint ServiceId)
        {
            BaseSystem system;
            if (m_Systems.TryGetValue(ServiceId, out system))
            {
                m_SystemUpdateList.Add(system);
            }
        }

        /// <summary>
        /// Returns null when the ID is not registered; callers cast the result to the concrete
        /// system type.
        /// </summary>
        public BaseSystem GetSystemService(uint SystemId)
        {
            BaseSystem system;
            if (m_Systems.TryGetValue(SystemId, out system))
            {
                return system;
            }

            return null;
        }

        public bool CheckSystemServiceExist(uint ServiceId)
        {
            if (m_Systems.ContainsKey(ServiceId))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only records the manager's state; no system is notified of the change.
        /// </summary>
        public void ChangeToState(SystemState TargetState)
        {
            if (m_SystemState != TargetState)
            {
                m_SystemState = TargetState;
            }
        }

        public bool InitializeServices()
        {
            ChangeToState(SystemState.Initializing);

            for (var index = 0; index < m_SystemWrapperList.Count; ++index)
            {
                var systemWrapper = m_SystemWrapperList[index];
                // Systems already initialized are skipped, so a later call only runs Init for
                // systems registered since the last call. It always returns true.
                if (systemWrapper.State != SystemState.WaitingToRun)
                {
                    systemWrapper.System.Init();
                    systemWrapper.State = SystemState.WaitingToRun;
                }
            }

            ChangeToState(SystemState.WaitingToRun);
            return true;
        }

        public override void Update(float deltaTime)
        {
            // Three separate passes, so every listed system finishes PreUpdate before any Update,
            // and every Update runs before any PostUpdate. Each Update gets Unity's frame time
            // rather than the deltaTime argument.
            for (var index = 0; index < m_SystemUpdateList.Count; ++index)
            {
                var systemWrapper = m_SystemUpdateList[index];
                systemWrapper.PreUpdate();
            }

            for (var index = 0; index < m_SystemUpdateList.Count; ++index)
            {
                var systemWrapper = m_SystemUpdateList[index];
                systemWrapper.Update(UnityEngine.Time.deltaTime);
            }

            for (var index = 0; index < m_SystemUpdateList.Count; ++index)
            {
                var systemWrapper = m_SystemUpdateList[index];
                systemWrapper.PostUpdate();
            }
        }

        public override void Shutdown()
        {
            ChangeToState(SystemState.ShuttingDown);
            {
                for (var index = 0; index < m_SystemWrapperList.Count; ++index)
                {
                    var systemWrapper = m_SystemWrapperList[index];
                    // Systems shut down in registration order.
                    systemWrapper.System.Shutdown();
                }

                // All three collections are emptied, so systems must register again before they
                // can be found or updated.
                m_SystemWrapperList.Clear();
                m_Systems.Clear();
                m_SystemUpdateList.Clear();
            }
            m_SystemState = SystemState.Invalid;
        }

        public override void Reset()
        {
            // Reset and Relogin call every registered system but leave the wrapper states and
            // collections as they are.
            ChangeToState(SystemState.Reset);
            for (var index = 0; index < m_SystemWrapperList.Count; ++index)
            {
                var systemWrapper = m_SystemWrapperList[index];
                systemWrapper.System.Reset();
            }
        }

        public void Relogin()
        {
            ChangeToState(SystemState.Relogin);
            for (var index = 0; index < m_SystemWrapperList.Count; ++index)
            {
                var systemWrapper = m_SystemWrapperList[index];
                systemWrapper.System.Relogin();
            }
        }
    }
}
