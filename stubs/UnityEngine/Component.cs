// Stands in for the Unity engine: UnityEngine.Component (a part attached to a GameObject).
using System;
namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject m_go;
        public GameObject gameObject { get { return m_go; } }
        public Transform transform { get { return m_go?.m_t; } }
        public override string name { get { return m_go?.name; } set { if (m_go != null) m_go.name = value; } }
        public T GetComponent<T>() { return m_go.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_go.GetComponents<T>(); }
        public void SendMessage(string methodName, object value = null) { m_go.SendMessage(methodName, value); }
        public T GetComponentInChildren<T>() { return m_go.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return m_go.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_go.GetComponentInParent<T>(); }
    }
}
