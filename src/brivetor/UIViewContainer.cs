/*
 * Base container with empty virtual Init and ShutDown hooks; RemoveUIView reports success without
 * doing anything unless overridden.
 */
namespace brivetor
{
    public class UIViewContainer
    {
        public UIViewContainer()
        { }
        public virtual void Init()
        {
        }

        public virtual bool RemoveUIView(string InViewID, BaseUIView InView = null)
        {
            return true;
        }

        public virtual void ShutDown()
        {
        }
    }
}
