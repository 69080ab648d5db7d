// Stands in for the Unity engine: UnityEngine.Object (Unity-style null after Destroy, Destroy, Instantiate, Find).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] internal bool destroyed;
        [NonSerialized] string m_name = "";
        public virtual string name { get { return m_name; } set { m_name = value; } }
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = !a, bn = !b;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object ob ? this == ob : o == null && !this; }
        public override int GetHashCode() { return base.GetHashCode(); }
        static int s_ids;
        [NonSerialized] int m_id;
        public int GetInstanceID() { if (m_id == 0) m_id = System.Threading.Interlocked.Increment(ref s_ids); return m_id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj, float t = 0f)
        {
            if (obj) EngineHost.destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }
        public static void DestroyImmediate(Object obj) { EngineHost.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject g = target as GameObject ?? (target as Component)?.gameObject;
            // Here a child object marks its root instead. Unity's DontDestroyOnLoad works only on
            // root objects (or components on them) and logs a warning otherwise.
            if (g) g.transform.root.gameObject.ddol = true;
        }

        public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }
        // Deep copy: a GameObject is cloned with its children and components; serialized fields are copied and
        // references to objects inside the copied tree point into the clone.
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                // Only a shallow copy here: list, array and class fields stay shared with the
                // original. Unity's Instantiate copies the serialized data instead.
                Object o = (Object)original.MemberwiseClone();
                o.m_id = 0;
                o.name = original.name + "(Clone)";
                return (T)o;
            }
            var map = new Dictionary<object, object>();
            bool was = EngineHost.buildingAsset;
            EngineHost.buildingAsset = true;
            GameObject root;
            try { root = CopyNode(src, map); } finally { EngineHost.buildingAsset = was; }
            foreach (var kv in map) if (kv.Key is Component c) CopyFields(c, kv.Value, map, 0);
            root.name = src.name + "(Clone)";
            foreach (var v in map.Values) if (v is GameObject g) g.isAsset = false;
            if (parent != null) { root.m_t.m_parent = parent; parent.m_children.Add(root.m_t); }
            else EngineHost.roots.Add(root);
            if (root.activeInHierarchy) root.HierarchyChanged(true);
            return (T)map[original];
        }
        static GameObject CopyNode(GameObject s, Dictionary<object, object> map)
        {
            var g = new GameObject(s.name) { m_active = s.m_active, layer = s.layer };
            map[s] = g;
            foreach (Component c in s.comps) map[c] = g.AddRaw(c.GetType());
            foreach (Transform ch in s.m_t.m_children)
            {
                GameObject cg = CopyNode(ch.m_go, map);
                cg.m_t.m_parent = g.m_t;
                g.m_t.m_children.Add(cg.m_t);
            }
            return g;
        }

        // Unity's serialization rule: public or [SerializeField] fields; engine types keep all their state.
        internal static bool Serialized(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType)
                && (f.IsPublic || f.IsDefined(typeof(SerializeField)) || f.DeclaringType.Assembly == typeof(Object).Assembly);
        }
        internal static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serialized(f)) yield return f;
        }
        static void CopyFields(object s, object d, Dictionary<object, object> map, int depth)
        {
            foreach (FieldInfo f in Fields(s.GetType()))
                if (CloneValue(f.GetValue(s), map, depth, out object v)) f.SetValue(d, v);
        }
        static bool CloneValue(object v, Dictionary<object, object> map, int depth, out object r)
        {
            r = v;
            if (v == null || v is string || v.GetType().IsValueType) return true;
            if (v is Object o) { if (map.TryGetValue(o, out object m)) r = m; return true; }
            Type t = v.GetType();
            if (v is Delegate || depth > 7) return false;
            if (v is Array a)
            {
                Array na = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) if (CloneValue(a.GetValue(i), map, depth + 1, out object e)) na.SetValue(e, i);
                r = na;
                return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                if (typeof(Delegate).IsAssignableFrom(t.GetGenericArguments()[0])) return false;
                IList nl = (IList)Activator.CreateInstance(t);
                foreach (object x in (IList)v) nl.Add(CloneValue(x, map, depth + 1, out object e) ? e : null);
                r = nl;
                return true;
            }
            if (t.Assembly != typeof(Object).Assembly && (!t.IsDefined(typeof(SerializableAttribute), false) || t.Assembly == typeof(object).Assembly)) return false;
            r = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
                ? Activator.CreateInstance(t, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(v, r, map, depth + 1);
            return true;
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type) { var l = new List<Object>(); FindAll(type, l, true); return l.Count > 0 ? l[0] : null; }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var l = new List<Object>();
            FindAll(typeof(T), l, false);
            return l.ConvertAll(x => (T)x).ToArray();
        }
        static void FindAll(Type type, List<Object> l, bool first)
        {
            var stack = new Stack<GameObject>();
            for (int i = EngineHost.roots.Count - 1; i >= 0; i--) stack.Push(EngineHost.roots[i]);
            while (stack.Count > 0 && !(first && l.Count > 0))
            {
                GameObject g = stack.Pop();
                if (!g.activeInHierarchy) continue;
                if (type.IsInstanceOfType(g)) l.Add(g);
                foreach (Component c in g.comps) if (type.IsInstanceOfType(c) && !c.destroyed) l.Add(c);
                for (int i = g.m_t.m_children.Count - 1; i >= 0; i--) stack.Push(g.m_t.m_children[i].m_go);
            }
        }
    }
}
