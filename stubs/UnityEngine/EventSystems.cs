// Stands in for part of the Unity engine: UnityEngine.EventSystems (selection, an input module for keys and the host's
// pointer clicks, events sent to handler components).
using System.Collections.Generic;
using UnityEngine.UI;
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }

    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> systems = new List<EventSystem>();
        // The most recently enabled one; when it is disabled, the one enabled before it.
        public static EventSystem current { get { return systems.Count > 0 ? systems[systems.Count - 1] : null; } }
        public bool sendNavigationEvents = true;
        GameObject selected;
        public GameObject currentSelectedGameObject { get { return selected; } }
        /// <summary>
        /// Only stores the object in this stub; Unity's SetSelectedGameObject also sends OnDeselect
        /// to the old object and OnSelect to the new one.
        /// </summary>
        public void SetSelectedGameObject(GameObject go) { selected = go; }
        void OnEnable() { systems.Remove(this); systems.Add(this); }
        void OnDisable() { systems.Remove(this); }
        void Update()
        {
            BaseInputModule module = GetComponent<BaseInputModule>();
            if (current == this && module != null && module.isActiveAndEnabled) module.Process();
        }
    }

    public abstract class BaseInputModule : UIBehaviour
    {
        public abstract void Process();
    }

    /// <summary>
    /// Keys as Unity's default input axes: the arrows send Move and Return, KeypadEnter or JoystickButton0 send Submit to
    /// the selected object when navigation events are on. A pointer has no position here: the host names the object.
    /// </summary>
    public class StandaloneInputModule : BaseInputModule
    {
        static readonly List<GameObject> clicks = new List<GameObject>();

        /// <summary>For the host: a pointer press and release on target during the next frame.</summary>
        public static void Click(GameObject target) { clicks.Add(target); }

        public override void Process()
        {
            EventSystem es = EventSystem.current;
            GameObject[] pending = clicks.ToArray();
            clicks.Clear();
            foreach (GameObject target in pending)
            {
                if (target == null || !target.activeInHierarchy) continue;
                PointerEventData data = new PointerEventData(es);
                if (ExecuteEvents.GetEventHandler<Selectable>(target) != es.currentSelectedGameObject) es.SetSelectedGameObject(null);
                ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerDownHandler);
                GameObject click = ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
                ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerUpHandler);
                ExecuteEvents.Execute(click, data, ExecuteEvents.pointerClickHandler);
            }
            GameObject selected = es.currentSelectedGameObject;
            if (!es.sendNavigationEvents || selected == null) return;
            // Only a key pressed in this frame moves here, with left ahead of right and up ahead
            // of down; Unity's module reads the Horizontal and Vertical axes and repeats the move
            // while a key is held.
            MoveDirection dir = Input.GetKeyDown(KeyCode.LeftArrow) ? MoveDirection.Left : Input.GetKeyDown(KeyCode.RightArrow) ? MoveDirection.Right
                : Input.GetKeyDown(KeyCode.UpArrow) ? MoveDirection.Up : Input.GetKeyDown(KeyCode.DownArrow) ? MoveDirection.Down : MoveDirection.None;
            if (dir != MoveDirection.None) ExecuteEvents.Execute(selected, new AxisEventData(es) { moveDir = dir }, ExecuteEvents.moveHandler);
            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.JoystickButton0))
                ExecuteEvents.Execute(es.currentSelectedGameObject, new BaseEventData(es), ExecuteEvents.submitHandler);
        }
    }

    public class BaseEventData
    {
        /// <summary>
        /// The eventSystem argument is dropped in this stub; Unity's BaseEventData keeps it and
        /// reads selectedObject and currentInputModule through it.
        /// </summary>
        public BaseEventData(EventSystem eventSystem) { }
    }

    public enum MoveDirection { Left, Up, Right, Down, None }

    public class AxisEventData : BaseEventData
    {
        public MoveDirection moveDir;
        public AxisEventData(EventSystem eventSystem) : base(eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public int pointerId;
        public Vector2 position, delta;
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    }

    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IMoveHandler : IEventSystemHandler { void OnMove(AxisEventData eventData); }
    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);
        public static readonly EventFunction<IPointerEnterHandler> pointerEnterHandler = (h, d) => h.OnPointerEnter((PointerEventData)d);
        public static readonly EventFunction<IPointerExitHandler> pointerExitHandler = (h, d) => h.OnPointerExit((PointerEventData)d);
        public static readonly EventFunction<IPointerClickHandler> pointerClickHandler = (h, d) => h.OnPointerClick((PointerEventData)d);
        public static readonly EventFunction<IPointerDownHandler> pointerDownHandler = (h, d) => h.OnPointerDown((PointerEventData)d);
        public static readonly EventFunction<IPointerUpHandler> pointerUpHandler = (h, d) => h.OnPointerUp((PointerEventData)d);
        public static readonly EventFunction<IMoveHandler> moveHandler = (h, d) => h.OnMove((AxisEventData)d);
        public static readonly EventFunction<ISubmitHandler> submitHandler = (h, d) => h.OnSubmit(d);

        // Calls functor on every active, enabled component of target that implements T; true if any did.
        // A handler that throws is logged and the others still run.
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null || !target.activeInHierarchy) return false;
            bool any = false;
            foreach (T h in target.GetComponents<T>())
            {
                Behaviour b = h as Behaviour;
                if (b != null && !b.isActiveAndEnabled) continue;
                any = true;
                try { functor(h, eventData); }
                catch (System.Exception e) { Debug.LogException(e); }
            }
            return any;
        }

        // The first object from root upwards with an active handler of T.
        public static GameObject GetEventHandler<T>(GameObject root)
        {
            // Unlike Unity, T need not be an event handler interface here, so a Selectable can be
            // looked up. A matching component that is not a Behaviour also counts here even on an
            // inactive object, where Unity's lookup skips inactive objects.
            for (Transform t = root != null ? root.transform : null; t != null; t = t.parent)
                foreach (T h in t.gameObject.GetComponents<T>())
                    if (!(h is Behaviour b) || b.isActiveAndEnabled) return t.gameObject;
            return null;
        }

        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData eventData, EventFunction<T> callbackFunction) where T : IEventSystemHandler
        {
            GameObject handler = GetEventHandler<T>(root);
            Execute(handler, eventData, callbackFunction);
            return handler;
        }
    }
}
