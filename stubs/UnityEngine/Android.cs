// Stands in for the Unity engine's Java bridge: AndroidJavaClass/AndroidJavaObject route to C# classes marked
// [JavaClass("java.name")] (the Java-side stand-ins); with no such class or member every call returns default.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    /// <summary>
    /// Lookup scans every loaded assembly for a class whose JavaClass name matches and caches the
    /// result, misses included. Calls try the public methods with that name and argument count,
    /// invoking the first whose arguments fit or convert, and pass the wrapped object in place of
    /// each AndroidJavaObject argument. A result that is not primitive, string or array comes back
    /// wrapped in a new AndroidJavaObject. An exception thrown inside a call is logged and gives
    /// default, unlike Unity, where a Java exception surfaces as AndroidJavaException.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public string Name { get; }
        public JavaClassAttribute(string name) { Name = name; }
    }

    public class AndroidJavaObject : IDisposable
    {
        static readonly Dictionary<string, Type> s_classes = new Dictionary<string, Type>();
        internal Type type;
        internal object inst;
        internal AndroidJavaObject() { }
        public AndroidJavaObject(string className, params object[] args)
        {
            type = Lookup(className);
            if (type == null) return;
            try { inst = Activator.CreateInstance(type, Unwrap(args)); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            catch (Exception) { } // no such constructor: calls return defaults
        }
        internal static Type Lookup(string name)
        {
            lock (s_classes)
            {
                if (s_classes.TryGetValue(name, out Type t)) return t;
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] ts;
                    try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types; }
                    foreach (Type x in ts)
                        if (x != null && x.GetCustomAttribute<JavaClassAttribute>(false)?.Name == name) return s_classes[name] = x;
                }
                return s_classes[name] = null;
            }
        }
        public void Call(string methodName, params object[] args) { Invoke(false, methodName, args); }
        public T Call<T>(string methodName, params object[] args) { return Ret<T>(Invoke(false, methodName, args)); }
        public void CallStatic(string methodName, params object[] args) { Invoke(true, methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { return Ret<T>(Invoke(true, methodName, args)); }
        public T Get<T>(string fieldName) { return Ret<T>(Read(false, fieldName)); }
        public T GetStatic<T>(string fieldName) { return Ret<T>(Read(true, fieldName)); }
        public void Dispose() { }

        object Invoke(bool isStatic, string name, object[] args)
        {
            if (type == null || (!isStatic && inst == null)) return null;
            args = Unwrap(args);
            foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance)))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name != name || ps.Length != args.Length) continue;
                object[] a = new object[args.Length];
                bool ok = true;
                for (int i = 0; i < a.Length && ok; i++)
                {
                    a[i] = args[i];
                    if (a[i] == null || ps[i].ParameterType.IsInstanceOfType(a[i])) continue;
                    try { a[i] = System.Convert.ChangeType(a[i], ps[i].ParameterType); } catch (Exception) { ok = false; }
                }
                if (!ok) continue;
                try { return m.Invoke(isStatic ? null : inst, a); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
                catch (ArgumentException) { }
            }
            return null;
        }
        object Read(bool isStatic, string name)
        {
            if (type == null || (!isStatic && inst == null)) return null;
            BindingFlags f = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            object target = isStatic ? null : inst;
            try
            {
                FieldInfo fi = type.GetField(name, f);
                if (fi != null) return fi.GetValue(target);
                return type.GetProperty(name, f)?.GetValue(target);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }
        static object[] Unwrap(object[] args)
        {
            if (args == null) return new object[0];
            object[] r = (object[])args.Clone();
            for (int i = 0; i < r.Length; i++) if (r[i] is AndroidJavaObject j) r[i] = j.inst;
            return r;
        }
        static T Ret<T>(object r)
        {
            if (r == null) return default(T);
            if (typeof(T) == typeof(AndroidJavaObject))
            {
                if (r is T self) return self;
                if (r.GetType().IsPrimitive || r is string || r is Array) return default(T);
                return (T)(object)new AndroidJavaObject { type = r.GetType(), inst = r };
            }
            if (r is T t) return t;
            try { return (T)System.Convert.ChangeType(r, typeof(T)); } catch (Exception) { return default(T); }
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { type = Lookup(className); }
    }
}
