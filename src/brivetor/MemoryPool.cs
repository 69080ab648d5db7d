/*
 * Caches reusable objects by runtime type and counts, per type, fresh allocations, reuses and
 * recycles. Alloc<T> takes the most recently recycled instance from T's list, or creates a new one
 * with Activator.CreateInstance when the list is empty. Recycle first asks the object through
 * OnRecycle whether it may be pooled. RecycleObject then files it under its exact runtime type, as
 * long as the list holds fewer than the allocation count plus CACHE_EXTRA_MAX. Objects that have
 * been handed out are not tracked, so any reference kept after recycling shares its object with
 * the next Alloc of that type.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

namespace brivetor
{
    /// <summary>
    /// 对象池管理类，用来管理临时对象的内存
    /// C#每个类(不包括结构体)的定义都被表示成一个从基本数据类型System.Type中导出的类型
    /// 其实C#中的每个类都有一个对应的Type类，通过这个Type类可以得到这个类的一切信息，
    /// 如：构造方法，方法，属性等，通过这个Type类还可以动态的创建对象。 
    /// 这也是反射(System.Reflection)机制的实现原理，有了这个机制，
    /// 也就可以‘动态’的取得这个类所包含的数据，以及方法，
    /// 并且可以动态的创建对象，而这些动作都可以通过System.Type类来获得。
    /// </summary>
    public class MemoryPool : BaseSystem, IMemoryPool<IMemoryPoolObject>
    {
        /// <summary>
        /// Filled lazily from SystemManager on first access.
        /// </summary>
        private static MemoryPool _Instance = null;

        private const string TAG = "MemoryPool";
        /// <summary>
        /// A type's list accepts a new entry only while it holds fewer than allocations plus 2; for
        /// example, after 3 allocations it grows to at most 5 cached objects.
        /// </summary>
        private const int CACHE_EXTRA_MAX = 2; // 每种对象最多缓存个数的附加值              //对象过多，会浪费内存
                                               /// 对象缓存，存放那些被回收利用的队形
        protected Dictionary<Type, List<object>> m_ObjectCacheDict = new Dictionary<Type, List<object>>();
        /// <summary>
        /// 记录统计起来的对象实例化的总个数
        /// </summary>
        protected Dictionary<Type, int> m_ObjectAllocCount = new Dictionary<Type, int>();
        /// <summary>
        /// 记录统计起来的对象重新利用的总个数
        /// </summary>
        protected Dictionary<Type, int> m_ObjectReuseCount = new Dictionary<Type, int>();
        /// <summary>
        /// 记录统计起来的对象会回收利用的总个数
        /// </summary>
        protected Dictionary<Type, int> m_ObjectRecycleCount = new Dictionary<Type, int>();




        public MemoryPool()
            : base((uint)BaseSystem.SystemType.MemoryPoolRes)
        {

        }


        public static MemoryPool Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = SystemManager.Instance.GetSystemService((uint)BaseSystem.SystemType.MemoryPoolRes) as MemoryPool;
                }
                return _Instance;
            }
        }

        /// <summary>
        /// 初始化对象缓存
        /// </summary>
        /// <returns></returns>
        public override AsyncResult Init()
        {
            // Nothing is preloaded; lists and counters are created on demand.
            base.Init();
            return AsyncResult.Complete;
        }
        public override void Shutdown()
        {
            base.Shutdown();
            // Allocation counts start again from zero after this, so each type's cache cap falls
            // back to 2.
            m_ObjectCacheDict.Clear();
            m_ObjectRecycleCount.Clear();
            m_ObjectAllocCount.Clear();
        }

        /// <summary>
        /// 不推荐用，泛型参数a不在类型中
        /// </summary>
        /// <param name="NotUsedParam"></param>
        /// <returns></returns>
        public IMemoryPoolObject Alloc(int NotUsedParam = -1)
        {
            return AllocObject<IMemoryPoolObject>();
        }

        /// <summary>
        /// 内存池分配，借助于泛型函数，可以编写简洁高效的代码
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T Alloc<T>()
            where T : IMemoryPoolObject
        {
            // The cache key is typeof(T), so a base type and a derived type use separate lists.
            return AllocObject<T>();
        }

        /// <summary>
        /// 分配对象，使用泛型函数并不能将类型传递到IL代码中去（因为Object并不知道类型）；泛型函数类型定义外的泛型类型是通过参数类型带入到IL中去的
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        protected T AllocObject<T>()
        {
            T obj = default(T); //默认对象会0

            var keyType = typeof(T);

            // Objects are stored under their exact runtime type, so anything taken from the
            // typeof(T) list casts back to T.
            obj = (T)AllocObject(keyType);

            return obj;
        }

        /// <summary>
        /// 通过类型创建对象，使用反射创建
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        protected object AllocObject(Type type)
        {
            System.Object obj = null;

            // GetTypeCacheList creates and stores an empty list for an unseen type, so the first
            // Alloc of a type leaves an entry that PrintStatus later lists.
            List<object> objList = GetTypeCacheList(type);
            int cacheCount = 0;

            if (objList != null)
            {
                cacheCount = objList.Count;
                if (cacheCount > 0)
                {
                    // Taking from the end is last-in, first-out and avoids shifting the rest; for
                    // example, [a, b, c] returns c and leaves [a, b].
                    int lastIndex = cacheCount - 1;
                    obj = objList[lastIndex];
                    objList.RemoveAt(lastIndex);
                    //统计重新利用属性
                    AddReuseCount(type);
                }
            }

            // The object is still null only when the list was empty, because RecycleObject never
            // stores null.
            if (obj == null)
            {
                // This needs a public parameterless constructor; without one, Activator throws
                // MissingMethodException.
                obj = Activator.CreateInstance(type);
                //统计分配对象属性
                AddAllocCount(type);
            }

            return obj;
        }

        /// <summary>
        /// 回收对象,不缓存的不由MemoryPool管理，通过引用计数管理
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Recycle(IMemoryPoolObject obj)
        {
            bool recycled = false;

            if (obj == null)
            {
                Debug.LogWarning("Try to Recycle null Object");
                recycled = false;
                return recycled;
            }

            //如果可以回收
            if (obj.OnRecycle() == true)
            {
                //控制需要回池的对象，需要回池的控制
                RecycleObject(obj);
            }
            return recycled;
        }

        /// <summary>
        /// 将对象回池操作，使用shoudrecycle控制对象回池，由于引用类型需要传递引用，将会造成对象的去用，必须通过Clone函数提供深度拷贝支持
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected bool RecycleObject(object obj)
        {
            bool recycled = false;

            if (obj == null)
            {
                recycled = false;
                return recycled;
            }

            // 判断类型是否合法obj.GetType()获得对象的Type类实例
            Type type = obj.GetType();
            // This enforces the per-type cap; rejected objects are not referenced by the pool at
            // all.
            if (!ShouldRecycle(type))
            {
                recycled = false;
                return recycled;
            }

            List<object> objList = GetTypeCacheList(type);
            // Contains uses Equals, which is reference identity unless the type overrides it; this
            // keeps one instance from entering the list twice and later going to two callers.
            if (objList != null && objList.Contains(obj) == false)
            {
                objList.Add(obj);
                recycled = true;
            }
            else
            {
                recycled = false;
            }

            // Only successful insertions are counted, so rejected or duplicate recycles leave the
            // counter unchanged.
            if (recycled == true)
            {
                //统计回收属性
                AddRecycleCount(type);
            }

            return recycled;
        }

        protected List<object> GetTypeCacheList(Type type)
        {
            List<object> objList = null;

            // A missing type gets an empty list, so lookups never return null.
            if (this.m_ObjectCacheDict.TryGetValue(type, out objList) == false)
            {
                objList = new List<object>();
                this.m_ObjectCacheDict.Add(type, objList);
            }

            return objList;
        }

        protected int GetCacheCount(Type type)
        {
            List<object> objList = GetTypeCacheList(type);
            // GetTypeCacheList never returns null, so this always returns the list's count.
            if (objList != null)
            {
                return objList.Count;
            }
            return 0;
        }

        protected void AddAllocCount(Type type)
        {
            if (type == null)
            {
                return;
            }

            int count = 0;
            // When the key is missing, TryGetValue leaves count at 0, so the first allocation of a
            // type stores 1.
            if (!m_ObjectAllocCount.TryGetValue(type, out count))
            {
                count = 0;
            }
            m_ObjectAllocCount[type] = count + 1;
        }
        protected int GetAllocCount(Type type)
        {
            if (type == null)
            {
                return 0;
            }

            int count = 0;
            // Types never created through the pool report 0, which makes their cap in
            // ShouldRecycle equal to 2.
            if (!m_ObjectAllocCount.TryGetValue(type, out count))
            {
                count = 0;
            }
            return count;
        }

        protected void AddReuseCount(Type type)
        {
            if (type == null)
            {
                return;
            }

            int count = 0;
            if (!m_ObjectReuseCount.TryGetValue(type, out count))
            {
                count = 0;
            }
            // Each reuse is counted separately from fresh allocations, so a type allocated once
            // and reused nine times shows New 1 and Hits 9.
            m_ObjectReuseCount[type] = count + 1;
        }
        protected int GetReuseCount(Type type)
        {
            if (type == null)
            {
                return 0;
            }

            int count = 0;
            if (!m_ObjectReuseCount.TryGetValue(type, out count))
            {
                count = 0;
            }
            return count;
        }

        protected void AddRecycleCount(Type type)
        {
            if (type == null)
            {
                return;
            }

            int count = 0;
            if (!m_ObjectRecycleCount.TryGetValue(type, out count))
            {
                count = 0;
            }
            // The counter grows only when RecycleObject actually stored the object.
            m_ObjectRecycleCount[type] = count + 1;
        }
        protected int GetRecycleCount(Type type)
        {
            if (type == null)
            {
                return 0;
            }

            int count = 0;
            if (!m_ObjectRecycleCount.TryGetValue(type, out count))
            {
                count = 0;
            }
            // Types that were never recycled report 0.
            return count;
        }

        //确定是否需要回池
        private bool ShouldRecycle(Type type)
        {
            bool should = false;

            int allocs = GetAllocCount(type);
            int cached = GetCacheCount(type);
            // For example, with 4 allocations and 5 cached, 5 < 6 holds and one more fits; at 6
            // cached the object is turned away.
            should = cached < (allocs + CACHE_EXTRA_MAX);

            return should;
        }


        /// <summary>
        /// 输出对象池当前统计状态
        /// </summary>
        public void PrintStatus()
        {
            StringBuilder sb = new StringBuilder();
            // {0, -30} left-aligns the type name in a 30-character column; the columns are
            // allocations, reuses, recycles and current list size.
            sb.Append(string.Format("{0, -30}\t{1}\t{2}\t{3}\t{4}\r\n", "Name", "New", "Hits", "Recycles", "Cached"));
            // Every type that was ever allocated or recycled through the pool has a list here, so
            // each one gets a row even when its list is empty.
            foreach (var pair in m_ObjectCacheDict)
            {
                Type type = pair.Key;
                List<object> infoList = pair.Value;
                int cached = infoList.Count;
                int allocs = GetAllocCount(type);
                int reused = GetReuseCount(type);
                int recycled = GetRecycleCount(type);
                sb.Append(string.Format("{0, -30}\t{1}\t{2}\t{3}\t{4}\r\n", type.Name, allocs, reused, recycled, cached));
            }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="text"></param>
        private void WriteLog(string text)
        {
        }
    }
}
