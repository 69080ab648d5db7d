/*
 * Routes event messages to at most one callback per category. Other systems register a handler for
 * an EventHandlerType, and the public SendEvent takes a pooled BaseEventMsg from MemoryPool and
 * fills it with a command ID and arguments. It then calls the matching handler synchronously and
 * hands the message back to the pool once the call returns. Registering a category again
 * overwrites its earlier handler instead of adding to it. Handlers therefore must not keep the
 * message after they return, because the next Alloc can hand the same instance out again.
 */
using UnityEngine;
using Google.Protobuf;

namespace brivetor
{
    /// <summary>
    /// 事件管理器，按事件类型分发事件
    /// </summary>
    public class EventManger : BaseSystem
    {
        /// <summary>
        /// Every registered callback has this shape; the message it receives stays valid only while
        /// the call runs.
        /// </summary>
        public delegate void EventHandler(BaseEventMsg Msg);

        /// <summary>
        /// Stays null until Instance first finds the service in SystemManager.
        /// </summary>
        private static EventManger _Instance;

        /// <summary>
        /// Each slot keeps only the delegate last passed to RegisterEventHandler for its category.
        /// </summary>
        private EventHandler m_UIEventHandler;            //uieventhandler
        private EventHandler m_UIClickEventHandler;		//uiclickeventhandler
        private EventHandler m_NetWorkEventHandler;
        private EventHandler m_StageEventHandler;

        /// <summary>
        /// These constants alias EEventType values, so callers can write EventManger.UIEvent.
        /// </summary>
        public const EEventType NetWorkEvent = EEventType.NetWorkEvent;
        public const EEventType UIEvent = EEventType.UIEvent;
        public const EEventType UIClickEvent = EEventType.UIClickEvent; 
        public const EEventType GameNetWorkEvent = EEventType.GameNetWorkEvent;
        public EventManger()
            : base((uint)BaseSystem.SystemType.EventRes)
        {

        }

        /// <summary>
        /// 返回事件管理模块成功实例
        /// </summary>
        public static EventManger Instance
        {
            get
            {
                // If SystemManager has no matching service yet, or it is not an EventManger, `as`
                // gives null and the lookup is tried again on the next access.
                if (_Instance == null)
                {
                    _Instance = SystemManager.Instance.GetSystemService((uint)BaseSystem.SystemType.EventRes) as EventManger;
                }
                return _Instance;
            }
        }

        public override AsyncResult Init()
        {
            // There is nothing to prepare, so initialization finishes at once.
            return AsyncResult.Complete;
        }

        /// <summary>
        /// 注册事件回调
        /// </summary>
        /// <param name="InType"></param>
        /// <param name="eventHandler"></param>
        public void RegisterEventHandler(EventHandlerType InType, EventHandler eventHandler)
        {
            // GameNetWork fills the slot that SendEvent uses for GameNetWorkEvent; types not
            // listed here are ignored.
            if (InType == EventHandlerType.UI)
            {
                m_UIEventHandler = eventHandler;
            }
            else if (InType == EventHandlerType.GameNetWork)
            {
                m_NetWorkEventHandler = eventHandler;
            }
            else if (InType == EventHandlerType.Stage)
            {
                m_StageEventHandler = eventHandler;
            }
            else if (InType == EventHandlerType.UIClick)
            {
                m_UIClickEventHandler = eventHandler;
            }
        }

        /// <summary>
        /// 删除事件回调
        /// </summary>
        /// <param name="InType"></param>
        public void UnRegisterEventHandler(EventHandlerType InType)
        {
            // Clears the slot whoever registered it, so another system's handler can be dropped by
            // this call.
            if (InType == EventHandlerType.UI)
            {
                m_UIEventHandler = null;
            }
            else if (InType == EventHandlerType.GameNetWork)
            {
                m_NetWorkEventHandler = null;
            }
            else if (InType == EventHandlerType.Stage)
            {
                m_StageEventHandler = null;
            }
            else if (InType == EventHandlerType.UIClick)
            {
                m_UIClickEventHandler = null;
            }
        }

        /// <summary>
        /// 向Event管理器添加一个事件
        /// InHandleType是事件类型，用户输入消息是否需要验证等等	
        /// Msg是相关的消息
        /// IsProtocolEvent是否事网络协议相关的
        /// </summary>
        /// <param name="InHandleType"></param>
        /// <param name="Msg"></param>
        /// <param name="IsProtocolEvent"></param>
        private void SendEvent(EEventType Handles, BaseEventMsg Msg, bool IsProtocolEvent = false)
        {
            // Only UIEvent, GameNetWorkEvent and UIClickEvent reach a handler; other types skip
            // dispatch, but the message is still recycled below.
            if (Handles == EEventType.UIEvent)
            {
                if (m_UIEventHandler != null)
                {
                    m_UIEventHandler(Msg);
                }
            }
            else if (Handles == EEventType.GameNetWorkEvent)
            {
                if (m_NetWorkEventHandler != null)
                {
                    m_NetWorkEventHandler(Msg);
                }
            }
            else if (Handles == EEventType.UIClickEvent)
            {
                if (m_UIClickEventHandler != null)
                {
                    m_UIClickEventHandler(Msg);
                }
            }

            // Dispatch must come before recycling; protocol messages are not returned to the pool
            // here.
            if (IsProtocolEvent == false)
            {
                MemoryPool.Instance.Recycle(Msg);
                // This clears only the local parameter, not the caller's reference.
                Msg = null;
            }
        }
  
        /// <summary>
        /// 向事件管理器发一个事件，内部场景间调用的接口，测试的时候也可以使用
        /// </summary>
        /// <param name="HandleType"></param>
        /// <param name="CommandID"></param>
        /// <param name="inParams"></param>
        public void SendEvent(EEventType HandleType, uint CommandID, params object[] inParams)
        {
            // The pool returns the most recently recycled BaseEventMsg, or creates a new one
            // through reflection if none is cached.
            BaseEventMsg Msg = MemoryPool.Instance.Alloc<BaseEventMsg>();
            if (Msg != null)
            {
                // The possibly reused message gets this call's command ID, type and arguments
                // before dispatch.
                Msg.SetEventMsg(CommandID, HandleType, inParams);
                // Passing false means the message goes back to the pool as soon as the handler
                // returns.
                SendEvent(HandleType, Msg, false);
            }
        }
    }
}
