// Stands in for part of the Unity engine: UnityEngine.Events (UnityAction delegates, UnityEvent listener lists and the
// calls a view sets on a one-value event: a method of an object in the view, given the event's value).
using System.Collections.Generic;
namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class PersistentCall
    {
        public Object m_Target;
        public string m_MethodName;
        internal void Invoke(object arg)
        {
            if (m_Target) m_Target.GetType().GetMethod(m_MethodName, new[] { arg.GetType() })?.Invoke(m_Target, new[] { arg });
        }
    }

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { calls.Add(call); }
        // Listeners added while it runs count from the next Invoke.
        public void Invoke() { foreach (UnityAction c in calls.ToArray()) c(); }
    }

    public abstract class UnityEvent<T0>
    {
        [SerializeField] List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { calls.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { calls.Remove(call); }
        public void RemoveAllListeners() { calls.Clear(); }
        // Listeners added or removed while it runs count from the next Invoke.
        public void Invoke(T0 arg0)
        {
            foreach (PersistentCall p in m_PersistentCalls) p.Invoke(arg0);
            foreach (UnityAction<T0> c in calls.ToArray()) c(arg0);
        }
    }
}
