/*
 * Routes messages to handlers by command id. Each id maps to an ordered list of handlers that
 * RegisterHandler adds to and UnRegisterHandler removes from. ProcessEvent calls the handlers for
 * a message's CommandID in registration order and reports whether that id was registered. ShutDown
 * drops every registration.
 */
using System.Collections.Generic;

namespace brivetor
{
    public class EventChannel
    {
        public delegate void ResponseHandler(BaseEventMsg Msg);

        private Dictionary<uint, List<ResponseHandler>> EventResponseHandlers = new Dictionary<uint, List<ResponseHandler>>();

        public virtual void Init() { }

        public void RegisterHandler(uint commandId, ResponseHandler handler)
        {
            if (handler == null) {
                return;
            }

            if (null != handler)
            {
                List<ResponseHandler> HandlerList = null;
                if (!EventResponseHandlers.ContainsKey(commandId))
                {
                    HandlerList = new List<ResponseHandler>();
                    HandlerList.Add(handler);
                    EventResponseHandlers.Add(commandId, HandlerList);
                }
                else
                {

                    HandlerList = EventResponseHandlers[commandId];
                    if (null == HandlerList)
                    {
                        HandlerList = new List<ResponseHandler>();
                    }
                    // Delegates compare equal by target and method, so the same method on the same
                    // object is stored only once per id.
                    if (!HandlerList.Contains(handler))
                    {
                        HandlerList.Add(handler);
                    }
                }
            }
        }

        public void UnRegisterHandler(uint commandId, ResponseHandler handler)
        {
            if (EventResponseHandlers.ContainsKey(commandId))
            {
                List<ResponseHandler> HandlerList = EventResponseHandlers[commandId];
                if (null == HandlerList)
                {
                    return;
                }

                // Removes only the first match, and drops the id once its list is empty, after
                // which ProcessEvent returns false for it.
                for (int i = 0, iMax = HandlerList.Count; i < iMax; ++i)
                {
                    if (HandlerList[i] == handler)
                    {
                        HandlerList.RemoveAt(i);
                        break;
                    }
                }
                if (HandlerList.Count == 0)
                {
                    EventResponseHandlers.Remove(commandId);
                }
            }
        }

        public virtual void ShutDown()
        {
            EventResponseHandlers.Clear();
        }

        public virtual bool ProcessEvent(BaseEventMsg Msg)
        {
            List<ResponseHandler> HandlerList = null;
            bool hasKey = EventResponseHandlers.TryGetValue(Msg.CommandID, out HandlerList);

            if (hasKey)
            {
                if (null != HandlerList)
                {
                    // Handlers run from a snapshot, so one that registers or unregisters during
                    // dispatch does not disturb this loop; a handler removed by an earlier handler
                    // in the same dispatch still runs.
                    List<ResponseHandler> copyHandlerList = new List<ResponseHandler>();
                    copyHandlerList.AddRange(HandlerList);
                    for (int i = 0, iMax = copyHandlerList.Count; i < iMax; ++i)
                    {
                        if (copyHandlerList[i] == null)
                        {
                            UnityEngine.Debug.LogError("EventHandle is null !!! ");
                        }
                        else
                        {
                            copyHandlerList[i](Msg);
                        }
                    }
                }
                // True means the id was registered, whether or not any handler ran.
                return true;
            }

            return false;
        }
    }
}
