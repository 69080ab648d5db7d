/*
 * Keeps at most one DataStore per store type, indexed both by the store's integer ID and by the
 * type's full name. Callers reach the manager through Instance, which fetches it from
 * SystemManager and caches it, and Init runs the callback supplied at construction.
 * FindOrBindDataStore returns the registered store for a type or, on first request, creates it,
 * initializes it and registers it in both maps. Reset, Relogin, UserLogin and ChangeLocalization
 * pass the event to every registered store, and Shutdown empties both maps.
 */
using System.Collections.Generic;
using System;

namespace brivetor
{
    public class ClientDataStoreManger : BaseSystem
    {
        public delegate void PreBindFunc();

        /// <summary>
        /// Filled by the Instance getter; while SystemManager has no matching service the lookup
        /// yields null and is repeated on each access.
        /// </summary>
        static ClientDataStoreManger _Instance;

        /// <summary>
        /// The system ID comes from ClientSystemType, and that same ID is what Instance later asks
        /// SystemManager for; the callback is kept for Init.
        /// </summary>
        public ClientDataStoreManger(PreBindFunc InBindFunc)
            : base((uint)ClientSystemType.ClientDataStoreManger)
        {
            m_BindFunc = InBindFunc;
        }

        public static ClientDataStoreManger Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = SystemManager.Instance.GetSystemService((uint)ClientSystemType.ClientDataStoreManger) as ClientDataStoreManger;
                }

                return _Instance;
            }
        }

        public override AsyncResult Init()
        {
            // A null callback is allowed and skipped; a non-null one runs on every Init call.
            if (m_BindFunc != null)
            {
                m_BindFunc();
            }

            return AsyncResult.Complete;
        }

        /// <summary>
        /// An unknown tag leaves dataStore at null, so callers receive null rather than an
        /// exception.
        /// </summary>
        public DataStore FindDataStore(int inDataStoreTag)
        {
            DataStore dataStore = null;
            GlobalDataStores.TryGetValue(inDataStoreTag,out dataStore);

            return dataStore;
        }

        /// <summary>
        /// The type's FullName is the key, so lookup costs one name check; after the first bind a
        /// later call finds the name, maps it to the store ID and returns the same instance.
        /// </summary>
        public T FindOrBindDataStore<T>() where T : DataStore
        {
            Type type = typeof(T);
            string typename = typeof(T).FullName;
            T dataStore = null;
            if (DataStoreTypeTagDict.ContainsKey(typename))
            {
                dataStore = FindDataStore(DataStoreTypeTagDict[typename]) as T;
            }
            else
            {
                dataStore = BindDataStore(type) as T;
            }

            return dataStore;
        }

        /// <summary>
        /// If the new store's ID is already taken, RegisterDataStore refuses it, but the store is
        /// still returned to the caller without entering either map.
        /// </summary>
        DataStore BindDataStore(Type inDataStoreType)
        {
            DataStore newDataStore = CreateDataStore(inDataStoreType);
            if (newDataStore != null)
            {
                RegisterDataStore(newDataStore);
                return newDataStore;
            }

            return null;
        }

        bool UnBindDataStore(Type inDataStoreType)
        {
            // Returns false when the type was never bound, so unbinding twice is harmless.
            if (DataStoreTypeTagDict.ContainsKey(inDataStoreType.FullName))
            {
                int DataStoreType = DataStoreTypeTagDict[inDataStoreType.FullName];
                DataStore dataStore = FindDataStore(DataStoreType);
                if (dataStore != null)
                {
                    return UnRegisterDataStore(dataStore);
                }
            }

            return false;
        }

        public bool UnBindDataStore(DataStore inDataStore)
        {
            // Removal goes by the instance's type name and ID, not by reference, so any registered
            // store sharing that ID is dropped.
            if (inDataStore != null)
            {
                return UnRegisterDataStore(inDataStore);
            }

            return false;
        }

        public bool UnBindDataStore<T>() where T : DataStore
        {
            return UnBindDataStore(typeof(T));
        }

        DataStore CreateDataStore(Type inDataStoreType)
        {
            // Activator.CreateInstance needs a public parameterless constructor and throws for
            // types without one or for abstract types.
            DataStore newDataStore = Activator.CreateInstance(inDataStoreType) as DataStore;
            if (newDataStore != null)
            {
                // The store is initialized before registration, so GetDataStoreID is read only
                // after InitializeDataStore has run.
                newDataStore.InitializeDataStore();
            }

            return newDataStore;
        }

        bool RegisterDataStore(DataStore inDataStore)
        {
            // A null store or an ID already present is rejected with false, which keeps the two
            // maps in step.
            if (inDataStore != null && FindDataStore(inDataStore.GetDataStoreID()) == null)
            {
                GlobalDataStores.Add(inDataStore.GetDataStoreID(), inDataStore);
                DataStoreTypeTagDict.Add(inDataStore.GetType().FullName, inDataStore.GetDataStoreID());
                return true;
            }

            return false;
        }

        bool UnRegisterDataStore(DataStore inDataStore)
        {
            if (inDataStore != null)
            {
                // The name entry is removed first; the result reflects only whether the ID entry
                // existed.
                DataStoreTypeTagDict.Remove(inDataStore.GetType().FullName);
                return GlobalDataStores.Remove(inDataStore.GetDataStoreID());
            }

            return false;
        }

        public override void Reset()
        {
            base.Reset();

            // Stores are reset in place and stay registered, unlike Shutdown, which drops them.
            var Enumerator = GlobalDataStores.GetEnumerator();
            while (Enumerator.MoveNext())
            {
                DataStore dataStore = Enumerator.Current.Value;
                if (dataStore != null)
                {
                    dataStore.Reset();
                }
            }
        }

        public override void Relogin()
        {
            #region Relogin

            // Stores are first copied to a list, so a store that binds or unbinds during ReLogin
            // changes the dictionary only after enumeration ends instead of making MoveNext throw.
            List<DataStore> dataStorelist = null;
            var Enumerator = GlobalDataStores.GetEnumerator();
            while (Enumerator.MoveNext())
            {
                DataStore dataStore = Enumerator.Current.Value;
                // The list is created on the first entry; with no stores it stays null and the
                // call loop is skipped.
                if (dataStorelist == null)
                {
                    dataStorelist = new List<DataStore>();
                }

                if (dataStore != null)
                {
                    dataStorelist.Add(dataStore);
                }
            }

            if (dataStorelist != null)
            {
                for (int i = 0, imax = dataStorelist.Count; i < imax; ++i)
                {
                    if (dataStorelist[i] != null)
                    {
                        dataStorelist[i].ReLogin();
                    }
                }
            }

            #endregion
        }

        public void UserLogin(ulong playerId)
        {
            // This loop walks the live dictionary, so a store that binds or unbinds inside
            // UserLogin would make MoveNext throw.
            var Enumerator = GlobalDataStores.GetEnumerator();
            while (Enumerator.MoveNext())
            {
                DataStore dataStore = Enumerator.Current.Value;
                if (dataStore != null)
                {
                    dataStore.UserLogin(playerId);
                }
            }
        }

        public void ChangeLocalization()
        {
            #region ChangeLocalization

            // Uses the same copy-then-call pattern as Relogin; the list holds only non-null
            // stores, so no null check is needed below.
            List<DataStore> dataStorelist = null;
            var Enumerator = GlobalDataStores.GetEnumerator();
            while (Enumerator.MoveNext())
            {
                DataStore dataStore = Enumerator.Current.Value;
                if (dataStorelist == null)
                {
                    dataStorelist = new List<DataStore>();
                }

                if (dataStore != null)
                {
                    dataStorelist.Add(dataStore);
                }
            }

            if (dataStorelist != null)
            {
                for (int i = 0, imax = dataStorelist.Count; i < imax; ++i)
                {
                    dataStorelist[i].ChangeLocalization();
                }
            }

            #endregion
        }

        public override void Shutdown()
        {
            base.Shutdown();

            // Stores are dropped without any call on them, and the cached Instance still points at
            // this object afterwards.
            GlobalDataStores.Clear();
            DataStoreTypeTagDict.Clear();
        }

        /// <summary>
        /// Keyed by the ID from GetDataStoreID.
        /// </summary>
        Dictionary<int, DataStore> GlobalDataStores = new Dictionary<int, DataStore>();
        /// <summary>
        /// Maps a store type's FullName to its ID in GlobalDataStores; entries are added and
        /// removed together with it.
        /// </summary>
        Dictionary<string, int> DataStoreTypeTagDict = new Dictionary<string, int>();
        PreBindFunc m_BindFunc = null;
    }
}
