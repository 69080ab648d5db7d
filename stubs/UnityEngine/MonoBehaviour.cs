// Stands in for the Unity engine: Behaviour, MonoBehaviour (messages by name, coroutines, Invoke) and yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (this is MonoBehaviour mb && mb.awoken && !destroyed && gameObject.activeInHierarchy) mb.Switch(value);
            }
        }
        /// <summary>
        /// Internal in this stub, so code outside its assembly cannot read it; Unity's
        /// Behaviour.isActiveAndEnabled is public.
        /// </summary>
        internal bool isActiveAndEnabled { get { return m_enabled && !destroyed && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, started, isOn;
        static readonly Dictionary<(Type, string), MethodInfo[]> s_methods = new Dictionary<(Type, string), MethodInfo[]>();

        internal static MethodInfo[] Methods(Type type, string name)
        {
            var key = (type, name);
            lock (s_methods)
            {
                if (s_methods.TryGetValue(key, out MethodInfo[] r)) return r;
                var l = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsAbstract && !m.ContainsGenericParameters
                            && !l.Exists(x => x.GetBaseDefinition() == m.GetBaseDefinition())) l.Add(m);
                return s_methods[key] = l.ToArray();
            }
        }
        // Calls the message `name` (with `value` if it takes one); false when this behaviour has no such method.
        // `any`: SendMessage also calls a one-parameter method without a value.
        internal bool Message(string name, object value = null, bool any = false)
        {
            MethodInfo[] ms = Methods(GetType(), name);
            MethodInfo m = Array.Find(ms, x => x.GetParameters().Length == (value != null ? 1 : 0)) ?? (any && ms.Length > 0 ? ms[0] : null);
            if (m == null) return false;
            try
            {
                object r = m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
                if (r is IEnumerator e) StartCoroutine(e);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return true;
        }
        internal void SetLive(bool on)
        {
            if (on)
            {
                if (!awoken)
                {
                    awoken = true;
                    EngineHost.live.Add(this);
                    Message("Awake");
                    if (destroyed || !gameObject.activeInHierarchy) return;
                }
                if (m_enabled) Switch(true);
            }
            else { Switch(false); StopAllCoroutines(); }
        }
        internal void Switch(bool on)
        {
            if (isOn == on) return;
            isOn = on;
            Message(on ? "OnEnable" : "OnDisable");
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = this, root = routine };
            c.stack.Push(routine);
            EngineHost.coroutines.Add(c);
            c.Step();
            return c;
        }
        public Coroutine StartCoroutine(string methodName, object value = null)
        {
            MethodInfo[] ms = Methods(GetType(), methodName);
            MethodInfo m = Array.Find(ms, x => x.GetParameters().Length == (value != null ? 1 : 0));
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            IEnumerator e = m.Invoke(this, value != null ? new[] { value } : null) as IEnumerator;
            if (e == null) return null;
            Coroutine c = StartCoroutine(e);
            if (c != null) c.name = methodName;
            return c;
        }
        public void StopCoroutine(IEnumerator routine) { Stop(c => c.root == routine); }
        public void StopCoroutine(string methodName) { Stop(c => c.name == methodName); }
        public void StopCoroutine(Coroutine routine) { Stop(c => c == routine); }
        public void StopAllCoroutines() { Stop(c => true); }
        void Stop(Predicate<Coroutine> p)
        {
            foreach (Coroutine c in EngineHost.coroutines) if (c.owner == this && p(c)) c.done = true;
        }

        public void Invoke(string methodName, float time)
        {
            EngineHost.invokes.Add(new EngineHost.Invocation { mb = this, name = methodName, at = Time.time + time });
        }
        public void CancelInvoke() { EngineHost.invokes.RemoveAll(i => i.mb == this); }
        public void CancelInvoke(string methodName) { EngineHost.invokes.RemoveAll(i => i.mb == this && i.name == methodName); }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal float t; public WaitForSeconds(float seconds) { t = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal string name;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float until;
        internal bool done;
        internal int stepped = -1;
        internal bool Ready(bool endOfFrame)
        {
            if (done || owner.destroyed) return false;
            if (wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || stepped >= Time.frameCount) return false;
            if (wait is WaitForSeconds) return Time.time >= until;
            if (wait is Coroutine c) return c.done;
            return true;
        }
        // Runs the routine to its next yield; a yielded IEnumerator runs nested, at once.
        internal void Step()
        {
            stepped = Time.frameCount;
            while (!done)
            {
                if (stack.Count == 0) { done = true; return; }
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; return; }
                if (!more) { stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator ie) { stack.Push(ie); continue; }
                wait = y;
                if (y is WaitForSeconds w) until = Time.time + w.t;
                return;
            }
        }
    }
}
