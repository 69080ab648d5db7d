// Stands in for the Unity engine's player loop: the host drives frames, scenes, posted actions, and reads the error log.
using System;
using System.Collections.Generic;
namespace UnityEngine
{
    public static class EngineHost
    {
        internal class Invocation { public MonoBehaviour mb; public string name; public float at; }
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        internal static bool buildingAsset;
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<Action> posted = new List<Action>();
        internal static string pendingScene;

        /// <summary>Set by Application.Quit: no more frames run.</summary>
        public static bool QuitRequested { get; internal set; }
        public static readonly List<string> Errors = new List<string>();
        public static int ErrorCount { get { lock (Errors) return Errors.Count; } }
        /// <summary>
        /// Every frame moves the clocks by exactly this step, whatever the wall time, unlike
        /// Unity's measured frame time.
        /// </summary>
        internal const float FrameTime = 1f / 30f;

        public static void RegisterScene(string sceneName, Action build) { scenes[sceneName] = build; }
        public static void Post(Action a) { lock (posted) posted.Add(a); }
        internal static void SendToAll(string message, object value = null)
        {
            foreach (MonoBehaviour mb in live.ToArray()) if (mb.isActiveAndEnabled) mb.Message(message, value);
        }

        public static void Run(float seconds)
        {
            int n = Math.Max(1, (int)Math.Ceiling(seconds / FrameTime - 1e-4));
            for (int i = 0; i < n && !QuitRequested; i++) Frame();
        }

        public static void Frame()
        {
            Time.Advance(FrameTime);
            Input.NextFrame();
            Action[] acts;
            lock (posted) { acts = posted.ToArray(); posted.Clear(); }
            foreach (Action a in acts) Guard(a);
            MonoBehaviour[] mbs = live.ToArray();
            foreach (MonoBehaviour mb in mbs)
                if (!mb.started && mb.isActiveAndEnabled) { mb.started = true; mb.Message("Start"); }
            // FixedUpdate runs exactly once per frame here, whereas Unity runs it on its own fixed
            // timestep, zero or more times per frame.
            Each(mbs, "FixedUpdate");
            Each(mbs, "Update");
            Resume(false);
            foreach (Invocation i in invokes.ToArray())
            {
                if (i.at > Time.time || !invokes.Contains(i)) continue;
                invokes.Remove(i);
                if (i.mb.destroyed) continue;
                if (!i.mb.Message(i.name)) Debug.LogError("Trying to Invoke method: " + i.mb.GetType().Name + "." + i.name + " couldn't be called.");
            }
            Each(mbs, "LateUpdate");
            Resume(true);
            foreach (var d in destroys.ToArray())
                if (d.Value <= Time.time) { destroys.Remove(d); DestroyNow(d.Key); }
            live.RemoveAll(m => m.destroyed);
            coroutines.RemoveAll(c => c.done || c.owner.destroyed);
            if (pendingScene != null)
            {
                string s = pendingScene;
                pendingScene = null;
                foreach (GameObject g in roots.ToArray()) if (!g.ddol) DestroyNow(g);
                if (scenes.TryGetValue(s, out Action build)) { Guard(build); Guard(SceneManagement.SceneManager.Loaded); }
                else Debug.LogError("Scene '" + s + "' couldn't be loaded because it has not been added to the build settings.");
            }
        }

        static void Each(MonoBehaviour[] mbs, string msg)
        {
            foreach (MonoBehaviour mb in mbs) if (mb.started && mb.isActiveAndEnabled) mb.Message(msg);
        }
        static void Resume(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray()) if (c.Ready(endOfFrame)) c.Step();
        }
        internal static void Guard(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        internal static void DestroyNow(Object o)
        {
            if (!o) return;
            if (o is GameObject g)
            {
                bool was = g.activeInHierarchy;
                g.dying = true;
                if (was) g.HierarchyChanged(false);
                Kill(g);
                Transform p = g.m_t.m_parent;
                if (p != null) p.m_children.Remove(g.m_t); else roots.Remove(g);
            }
            else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component c)
            {
                if (c is MonoBehaviour mb) { mb.Switch(false); Finish(mb); }
                c.m_go.comps.Remove(c);
                c.destroyed = true;
            }
            else o.destroyed = true;
        }
        static void Kill(GameObject g)
        {
            foreach (Component c in g.comps.ToArray()) if (c is MonoBehaviour mb) Finish(mb);
            foreach (Transform ch in g.m_t.m_children.ToArray()) Kill(ch.m_go);
            foreach (Component c in g.comps) c.destroyed = true;
            g.destroyed = true;
        }
        static void Finish(MonoBehaviour mb)
        {
            if (mb.destroyed) return;
            if (mb.awoken) mb.Message("OnDestroy");
            mb.StopAllCoroutines();
            mb.CancelInvoke();
        }
    }
}
