/*
 * Abstract base for systems carrying a numeric ID set at construction, with a virtual Init
 * returning AsyncResult.Complete and empty Shutdown and Reset hooks.
 */
namespace brivetor
{
    public abstract class ClientSystem
    {
        private uint m_SystemID;

        public ClientSystem(uint SystemID)
        {
            m_SystemID = SystemID;
        }

        public uint SystemID
        {
            get { return m_SystemID; }
        }

        public virtual AsyncResult Init()
        {
            return AsyncResult.Complete;
        }

        public virtual void Shutdown()
        {
        }

        public virtual void Reset()
        {
        }
    }
}
