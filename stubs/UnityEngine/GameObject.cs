// Stands in for the Unity engine: UnityEngine.GameObject (a node of the scene tree holding components).
using System;
using System.Collections.Generic;
namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal List<Component> comps = new List<Component>();
        internal Transform m_t;
        internal bool m_active = true, isAsset, ddol, dying;
        /// <summary>
        /// A plain field in this stub that keeps any int; Unity's layer property accepts only
        /// layers 0 to 31.
        /// </summary>
        public int layer;
        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            isAsset = EngineHost.buildingAsset;
            m_t = new Transform();
            m_t.m_go = this;
            comps.Add(m_t);
            if (!isAsset) EngineHost.roots.Add(this);
            foreach (Type t in components) AddComponent(t);
        }
        public Transform transform { get { return m_t; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_active; } }
        public bool activeInHierarchy { get { return m_active && !destroyed && !dying && (m_t.m_parent != null ? m_t.m_parent.m_go.activeInHierarchy : !isAsset); } }
        public void SetActive(bool value)
        {
            if (m_active == value || destroyed) return;
            bool was = activeInHierarchy;
            m_active = value;
            if (was != activeInHierarchy) HierarchyChanged(!was);
        }
        // activeInHierarchy of this subtree turned to `on`: Awake/OnEnable or OnDisable, parents first.
        internal void HierarchyChanged(bool on)
        {
            foreach (Component c in comps.ToArray())
            {
                if (activeInHierarchy != on) return;
                if (c is MonoBehaviour mb && !mb.destroyed) mb.SetLive(on);
            }
            foreach (Transform ch in m_t.m_children.ToArray())
                if (ch.m_go.m_active && activeInHierarchy == on) ch.m_go.HierarchyChanged(on);
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type t)
        {
            for (Type b = t; b != null; b = b.BaseType)
                foreach (var a in b.GetCustomAttributesData())
                    if (a.AttributeType.Name == "RequireComponent")
                        foreach (var arg in a.ConstructorArguments)
                            if (arg.Value is Type rt && GetComponent(rt) == null) AddComponent(rt);
            Component c = AddRaw(t);
            if (c is MonoBehaviour mb && activeInHierarchy) mb.SetLive(true);
            return c;
        }
        // adds without required components or Awake (used by AddComponent, Instantiate and the prefab loader)
        internal Component AddRaw(Type t)
        {
            if (t.IsInstanceOfType(m_t)) return m_t;
            Component c = (Component)Activator.CreateInstance(t, true);
            c.m_go = this;
            if (c is Transform nt)
            {   // a RectTransform replaces the plain Transform, keeping its place in the tree
                m_t.CopyTo(nt);
                comps[comps.IndexOf(m_t)] = nt;
                m_t.destroyed = true;
                m_t = nt;
                return nt;
            }
            comps.Add(c);
            return c;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type t)
        {
            foreach (Component c in comps) if (t.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }
        public T[] GetComponents<T>() { var l = new List<T>(); Collect(l, false, true); return l.ToArray(); }
        public T GetComponentInChildren<T>() { var l = new List<T>(); Collect(l, true, false); return l.Count > 0 ? l[0] : default(T); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { var l = new List<T>(); Collect(l, true, includeInactive); return l.ToArray(); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { result.Clear(); Collect(result, true, includeInactive); }
        public T GetComponentInParent<T>()
        {
            for (Transform p = m_t; p != null; p = p.m_parent)
                if (p.m_go.activeInHierarchy) { T c = p.m_go.GetComponent<T>(); if (c != null) return c; }
            return default(T);
        }
        void Collect<T>(List<T> l, bool deep, bool inactive)
        {
            // Objects switched off themselves are skipped; a view not yet shown (inactive parent) is still searched.
            if (!inactive && !activeSelf) return;
            foreach (Component c in comps) if (c is T tc && !c.destroyed) l.Add(tc);
            if (deep) foreach (Transform ch in m_t.m_children) ch.m_go.Collect(l, true, inactive);
        }
        public void SendMessage(string methodName, object value = null)
        {
            bool got = false;
            foreach (Component c in comps.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed && mb.Message(methodName, value, true)) got = true;
            if (!got)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        // Find("a") searches every active object; Find("a/b") walks from a root named a.
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
            foreach (GameObject r in EngineHost.roots.ToArray())
            {
                GameObject g = name.Contains("/")
                    ? (r.name == parts[0] ? (parts.Length > 1 ? r.m_t.Find(parts[1])?.gameObject : r) : null)
                    : Search(r, name);
                if (g != null && g.activeInHierarchy) return g;
            }
            return null;
        }
        static GameObject Search(GameObject g, string name)
        {
            if (!g.activeInHierarchy) return null;
            if (g.name == name) return g;
            foreach (Transform ch in g.m_t.m_children) { GameObject r = Search(ch.m_go, name); if (r != null) return r; }
            return null;
        }
    }
}
