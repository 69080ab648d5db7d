// Stands in for the Unity engine: UnityEngine.Transform and RectTransform (tree links and plain position data).
using System;
using System.Collections;
using System.Collections.Generic;
namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform m_parent;
        [NonSerialized] internal List<Transform> m_children = new List<Transform>();
        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        internal void CopyTo(Transform t)
        {
            t.m_parent = m_parent; t.m_children = m_children;
            t.localPosition = localPosition; t.localRotation = localRotation; t.localScale = localScale;
            foreach (Transform c in m_children) c.m_parent = t;
            if (m_parent != null) m_parent.m_children[m_parent.m_children.IndexOf(this)] = t;
        }
        public Transform parent { get { return m_parent; } set { SetParent(value); } }
        internal Transform root { get { return m_parent == null ? this : m_parent.root; } }
        public int childCount { get { return m_children.Count; } }
        public Transform GetChild(int i) { return m_children[i]; }
        public IEnumerator GetEnumerator() { return m_children.ToArray().GetEnumerator(); }
        public int GetSiblingIndex() { return m_parent != null ? m_parent.m_children.IndexOf(this) : EngineHost.roots.IndexOf(m_go); }
        public void SetSiblingIndex(int i)
        {
            if (m_parent == null) return;
            List<Transform> l = m_parent.m_children;
            l.Remove(this);
            l.Insert(Math.Max(0, Math.Min(i, l.Count)), this);
        }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }
        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == m_parent) return;
            for (Transform a = p; a != null; a = a.m_parent) if (a == this) return;
            Vector3 pos = position; Quaternion rot = rotation; Vector3 sc = lossyScale;
            bool was = m_go.activeInHierarchy;
            if (m_parent != null) m_parent.m_children.Remove(this);
            else EngineHost.roots.Remove(m_go);
            m_parent = p;
            if (p != null) p.m_children.Add(this);
            else if (!m_go.isAsset) EngineHost.roots.Add(m_go);
            if (worldPositionStays)
            {
                position = pos; rotation = rot;
                Vector3 ps = p != null ? p.lossyScale : new Vector3(1, 1, 1);
                localScale = new Vector3(Div(sc.x, ps.x), Div(sc.y, ps.y), Div(sc.z, ps.z));
            }
            if (was != m_go.activeInHierarchy) m_go.HierarchyChanged(!was);
        }
        // path relative to this node, "a/b/c"; inactive children included
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part == "") continue;
                Transform n = null;
                foreach (Transform c in t.m_children) if (c.m_go.name == part) { n = c; break; }
                if (n == null) return null;
                t = n;
            }
            return t;
        }
        internal Vector3 lossyScale
        {
            get
            {
                Vector3 s = localScale;
                return m_parent == null ? s : Mul(m_parent.lossyScale, s);
            }
        }
        public Vector3 position
        {
            get { return m_parent == null ? localPosition : m_parent.TransformPoint(localPosition); }
            set { localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return m_parent == null ? localRotation : QMul(m_parent.rotation, localRotation); }
            set { localRotation = m_parent == null ? value : QMul(Inv(m_parent.rotation), value); }
        }
        public Vector3 localEulerAngles
        {
            get
            {
                Quaternion q = localRotation;
                float sx = 2 * (q.w * q.x - q.y * q.z);
                double x = Math.Asin(Math.Max(-1, Math.Min(1, sx)));
                double y = Math.Atan2(2 * (q.w * q.y + q.x * q.z), 1 - 2 * (q.x * q.x + q.y * q.y));
                double z = Math.Atan2(2 * (q.w * q.z + q.x * q.y), 1 - 2 * (q.x * q.x + q.z * q.z));
                return new Vector3(Deg(x), Deg(y), Deg(z));
            }
            set
            {
                localRotation = QMul(QMul(Quaternion.AngleAxis(value.y, new Vector3(0, 1, 0)), Quaternion.AngleAxis(value.x, new Vector3(1, 0, 0))),
                    Quaternion.AngleAxis(value.z, new Vector3(0, 0, 1)));
            }
        }
        public void Rotate(Vector3 axis, float angle) { localRotation = QMul(localRotation, Quaternion.AngleAxis(angle, axis)); }
        public void SetPositionAndRotation(Vector3 p, Quaternion r) { position = p; rotation = r; }
        public Vector3 TransformVector(Vector3 v) { return rotation * Mul(lossyScale, v); }
        public Vector3 InverseTransformVector(Vector3 v) { Vector3 d = Inv(rotation) * v, s = lossyScale; return new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z)); }
        public Vector3 TransformPoint(Vector3 p) { Vector3 d = TransformVector(p), o = position; return new Vector3(o.x + d.x, o.y + d.y, o.z + d.z); }
        public Vector3 InverseTransformPoint(Vector3 p) { Vector3 o = position; return InverseTransformVector(new Vector3(p.x - o.x, p.y - o.y, p.z - o.z)); }
        static float Deg(double r) { float d = (float)(r * 180 / Math.PI); return d < 0 ? d + 360 : d; }
        static float Div(float a, float b) { return b == 0 ? 0 : a / b; }
        static Vector3 Mul(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        static Quaternion Inv(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }
        static Quaternion QMul(Quaternion a, Quaternion b)
        {
            return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
                a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }
    }
    // UI layout box: anchors, pivot and size as plain data; rect follows from the parent's rect (the screen at the top).
    public sealed class RectTransform : Transform
    {
        public enum Axis { Horizontal, Vertical }
        public Vector2 anchorMin { get; set; } = new Vector2(.5f, .5f);
        public Vector2 anchorMax { get; set; } = new Vector2(.5f, .5f);
        public Vector2 pivot { get; set; } = new Vector2(.5f, .5f);
        public Vector2 anchoredPosition { get; set; }
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
        Vector2 ParentSize
        {
            get
            {
                if (m_parent is RectTransform p) { Rect r = p.rect; return new Vector2(r.width, r.height); }
                return new Vector2(Screen.width, Screen.height);
            }
        }
        public Rect rect
        {
            get
            {
                Vector2 ps = ParentSize, a = anchorMin, b = anchorMax, d = sizeDelta, pv = pivot;
                float w = ps.x * (b.x - a.x) + d.x, h = ps.y * (b.y - a.y) + d.y;
                return new Rect(-pv.x * w, -pv.y * h, w, h);
            }
        }
        public Vector2 offsetMin
        {
            get { Vector2 p = anchoredPosition, d = sizeDelta, pv = pivot; return new Vector2(p.x - d.x * pv.x, p.y - d.y * pv.y); }
            set
            {
                Vector2 o = offsetMin, pv = pivot, d = sizeDelta, p = anchoredPosition;
                float dx = value.x - o.x, dy = value.y - o.y;
                sizeDelta = new Vector2(d.x - dx, d.y - dy);
                anchoredPosition = new Vector2(p.x + dx * (1 - pv.x), p.y + dy * (1 - pv.y));
            }
        }
        public Vector2 offsetMax
        {
            get { Vector2 p = anchoredPosition, d = sizeDelta, pv = pivot; return new Vector2(p.x + d.x * (1 - pv.x), p.y + d.y * (1 - pv.y)); }
            set
            {
                Vector2 o = offsetMax, pv = pivot, d = sizeDelta, p = anchoredPosition;
                float dx = value.x - o.x, dy = value.y - o.y;
                sizeDelta = new Vector2(d.x + dx, d.y + dy);
                anchoredPosition = new Vector2(p.x + dx * pv.x, p.y + dy * pv.y);
            }
        }
        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            Vector2 ps = ParentSize, d = sizeDelta;
            if (axis == Axis.Horizontal) sizeDelta = new Vector2(size - ps.x * (anchorMax.x - anchorMin.x), d.y);
            else sizeDelta = new Vector2(d.x, size - ps.y * (anchorMax.y - anchorMin.y));
        }
        public void GetLocalCorners(Vector3[] c)
        {
            Rect r = rect;
            c[0] = new Vector3(r.x, r.y, 0); c[1] = new Vector3(r.x, r.y + r.height, 0);
            c[2] = new Vector3(r.x + r.width, r.y + r.height, 0); c[3] = new Vector3(r.x + r.width, r.y, 0);
        }
        public void GetWorldCorners(Vector3[] c) { GetLocalCorners(c); for (int i = 0; i < 4; i++) c[i] = TransformPoint(c[i]); }
    }
}
