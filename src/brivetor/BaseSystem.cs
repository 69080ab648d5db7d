/*
 * Abstract base for systems that carry a numeric ID fixed at construction and read through
 * SystemID. Its lifecycle hooks for init, per-frame update, shutdown, reset and relogin report
 * success or do nothing unless a subclass overrides them.
 */
namespace brivetor
{
    public abstract partial class BaseSystem
    {
        private uint m_SystemID;

        public BaseSystem(uint SystemID)
        {
            m_SystemID = SystemID;
        }

        public uint SystemID
        {
            get { return m_SystemID; }
        }

        /// <summary>
        /// Unlike the other hooks, PreInit is not virtual, so a subclass can only hide it with new,
        /// and a call through a BaseSystem reference still returns true.
        /// </summary>
        public bool PreInit()
        {
            return true;
        }

        public virtual AsyncResult Init()
        {
            return AsyncResult.Complete;
        }

        public virtual bool PreUpdate()
        {
            return true;
        }

        public virtual void Update(float deltaTime)
        {
        }

        public virtual bool PostUpdate()
        {
            return true;
        }

        public virtual void Shutdown()
        {
        }

        public virtual void Reset()
        {
        }

        public virtual void Relogin()
        {
        }
    }
}
