/*
 * Base for data stores: each carries a numeric tag and a list of subscribers that
 * RefreshSubscribers notifies with a property tag and index. Registering and unregistering also
 * report to a shared manager. That manager maps a window's ControllerID to the stores it
 * subscribed to, so one call with that ID makes each of those stores drop the window's
 * subscribers. Subclasses override the empty lifecycle hooks, and ChangeLocalization falls through
 * to ReLogin unless overridden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    public class DataStore
    {
        private int m_Tag;
        /// <summary>
        /// Subscribers are kept in registration order, and duplicates are refused at registration.
        /// </summary>
        private List<DataStoreSubscriber> SubscriberNotifies = new List<DataStoreSubscriber>();
        public DataStore(int inTag)
        {
            m_Tag = inTag;
        }

        public virtual void Reset()
        {

        }

        public virtual void ReLogin()
        {

        }

        public virtual void UserLogin(ulong playerId)
        {

        }

        public virtual void ChangeLocalization()
        {
            ReLogin();
        }

        public virtual void InitializeDataStore()
        {

        }

        public virtual int GetDataStoreID()
        {
            return m_Tag;
        }
        
        public void RegisterSubscriber(DataStoreSubscriber Subscriber)
        {
            // The manager is told only on first registration, so a repeat registration duplicates
            // neither the list entry nor the manager record.
            if (!SubscriberNotifies.Contains(Subscriber))
            {
                SubscriberNotifies.Add(Subscriber);
                DataStoreWindowSubscriberCheckManager.Instance.AddSubscriberDataStore(Subscriber, this);
            }
        }

        public void UnRegisterSubscriber(DataStoreSubscriber Subscriber)
        {
            // Both steps run even for a subscriber that was never registered; List.Remove then
            // just returns false.
            SubscriberNotifies.Remove(Subscriber);
            DataStoreWindowSubscriberCheckManager.Instance.RemoveSubscriberDataStore(Subscriber, this);
        }

        public virtual void RefreshSubscribers(string PropertyTag, int ArrayIndex = 0)
        {
            // Indexed loop; null entries are skipped rather than removed.
            for (int i = 0; i < SubscriberNotifies.Count; ++i)
            {
                DataStoreSubscriber Subscriber = SubscriberNotifies[i];
                if (Subscriber != null)
                {
                    Subscriber.NotifyDataStoreUpdated(this, PropertyTag, ArrayIndex);
                }
            }
        }

        public virtual void RefreshSubscribers()
        {
            // An empty property tag with index 0 is what the parameterless overload sends.
            RefreshSubscribers(string.Empty, 0);
        }

        /// <summary>
        /// Removes every subscriber that is a window with this ControllerID. The index advances
        /// only when nothing was removed, so the element shifted into slot i is still checked. The
        /// manager's record for this store is left as it is.
        /// </summary>
        public void UnRegisterExceptionWindowSubscriber(string controllerId)
        {
            int i = 0;
            while (i < SubscriberNotifies.Count)
            {
                UIWindowController uiWindowController = SubscriberNotifies[i] as UIWindowController;
                if (uiWindowController != null && uiWindowController.ControllerID == controllerId)
                {
                    SubscriberNotifies.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
        }
    }

    /// <summary>
    /// 对窗口和数据对象订阅管理的检查
    /// </summary>
    class DataStoreWindowSubscriberCheckManager
    {
        private static DataStoreWindowSubscriberCheckManager _Instance;
        private Dictionary<string, List<DataStore>> m_WindowSubscriberDataStoreDict = new Dictionary<string, List<DataStore>>();

        public DataStoreWindowSubscriberCheckManager()
        {
        }

        /// <summary>
        /// Created lazily on first access and then shared by all stores.
        /// </summary>
        public static DataStoreWindowSubscriberCheckManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new DataStoreWindowSubscriberCheckManager();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Only window controllers are tracked, and other subscribers are ignored. A store appears
        /// at most once per ControllerID.
        /// </summary>
        public void AddSubscriberDataStore(DataStoreSubscriber dataStoreSubscriber, DataStore dataStore)
        {
            UIWindowController uiWindowController = dataStoreSubscriber as UIWindowController;
            if (uiWindowController != null)
            {
                List<DataStore> datastoreList = null;
                if (m_WindowSubscriberDataStoreDict.TryGetValue(uiWindowController.ControllerID, out datastoreList))
                {
                    if (!datastoreList.Contains(dataStore))
                    {
                        datastoreList.Add(dataStore);
                    }
                }
                else
                {
                    datastoreList = new List<DataStore>();
                    datastoreList.Add(dataStore);
                    m_WindowSubscriberDataStoreDict.Add(uiWindowController.ControllerID, datastoreList);
                }
            }
        }

        public void RemoveSubscriberDataStore(DataStoreSubscriber dataStoreSubscriber, DataStore dataStore)
        {
            UIWindowController uiWindowController = dataStoreSubscriber as UIWindowController;
            if (uiWindowController != null)
            {
                List<DataStore> datastoreList = null;
                if (m_WindowSubscriberDataStoreDict.TryGetValue(uiWindowController.ControllerID, out datastoreList))
                {
                    // An emptied list stays in the map under its ControllerID.
                    datastoreList.Remove(dataStore);
                }
            }
        }

        /// <summary>
        /// Returns null when the ControllerID was never registered.
        /// </summary>
        public List<DataStore> GetWindowRegisteredDataStore(string controllerId)
        {
            List<DataStore> datastoreList = null;
            m_WindowSubscriberDataStoreDict.TryGetValue(controllerId, out datastoreList);
            return datastoreList;
        }

        /// <summary>
        /// The count is captured before the loop. Each store's own method removes entries from its
        /// subscriber list, not from this list, so the count stays valid throughout.
        /// </summary>
        public void UnRegisterExceptionWindowSubscriber(string controllerId)
        {
            List<DataStore> datastoreList = null;
            if (m_WindowSubscriberDataStoreDict.TryGetValue(controllerId, out datastoreList))
            {
                for (int i = 0, icnt = datastoreList.Count; i < icnt; ++i)
                {
                    DataStore datastore = datastoreList[i];
                    if (datastore != null)
                    {
                        datastore.UnRegisterExceptionWindowSubscriber(controllerId);
                    }
                }
            }
        }

        public void ShutDown()
        {
            // Clears only this map; the stores keep their own subscriber lists.
            m_WindowSubscriberDataStoreDict.Clear();
        }
    }
}
