/*
 * Base behaviour for UI views. It caches its GameObject, stores a view ID and asset ID, and links
 * to a UIViewContainer owner that it tells when the view goes away. Delegates are registered in
 * OnEnable and removed in OnDisable. Teardown happens through ShutDown, OnDestroy or
 * ReturnToUIObjectPool, and each one removes the view from its owner. SetUIActive hides an object
 * by shrinking it to zero scale and moving it away rather than deactivating it, and remembers its
 * pose by instance ID so it can be restored. IsActive treats a non-tiny scale as visible.
 */
using System.Collections.Generic;
using UnityEngine;


namespace brivetor
{
    public class BaseUIView : MonoBehaviour
    {
        /// <summary>
        /// The pose an object had before its first hide, plus its Animator when the caller asked
        /// for one.
        /// </summary>
        private struct CachedPosScale
        {
            public Vector3 LocalPosition;
            public Vector3 Scale;
            public Animator Aimation;
        }

        /// <summary>
        /// Hidden objects are moved to this world position, the origin.
        /// </summary>
        private static Vector3 RemotePosition = Vector3.zero;
        /// <summary>
        /// Keyed by GetInstanceID. An entry is written only once per object and is never removed,
        /// so every later show restores the pose recorded at the first hide.
        /// </summary>
        private Dictionary<int, CachedPosScale> m_CachedPosition = new Dictionary<int, CachedPosScale>();
        private EAssetID m_AssetID = EAssetID.None;

        #region field
        protected GameObject m_Go;
        //是否关闭过
        protected bool m_bIsShutDown = false;
        #endregion

        #region property
        public GameObject cachedGameObject
        {
            // Looks up gameObject once, then returns the cached reference.
            get
            {
                if (m_Go == null)
                    m_Go = this.gameObject;
                return m_Go;
            }
        }


        protected string m_ViewID;

        public virtual void SetOwner(UIViewContainer InOwner)
        {
            // Without an owner, teardown skips the RemoveUIView call.
            m_PrivateOwner = InOwner;
        }
        private UIViewContainer m_PrivateOwner;

        #endregion
        public EAssetID AssetID
        {
            get { return m_AssetID; }
            set { m_AssetID = value; }
        }
        public string ViewID
        {
            get { return m_ViewID; }
        }

        public void SetViewID(string ViewID) { m_ViewID = ViewID; }
        #region method
        protected virtual void RegisterDelegates(){}
        protected virtual void UnRegisterDelegates(){}

        protected virtual void Awake(){}
        protected virtual void Start(){}
        protected virtual void Update(){}

        protected virtual void OnEnable()
        {
            RegisterDelegates();
        }

        protected virtual void OnDestroy()
        {
            // Runs the cleanup only if ShutDown has not already done it.
            if (!m_bIsShutDown)
            {
                StopAllCoroutines();
                CancelInvoke();

                if (m_PrivateOwner != null)
                {
                    m_PrivateOwner.RemoveUIView(m_ViewID);
                }
                
                m_bIsShutDown = true;
            }
        }

        /// <summary>
        /// Deactivates at once but destroys after 0.3 seconds, so OnDestroy comes later and finds
        /// the shut-down flag set.
        /// </summary>
        public virtual void ShutDown()
        {
            StopAllCoroutines();
            CancelInvoke();

            this.SetActive(false);
            GameObject.Destroy(gameObject, 0.3f);

            if (m_PrivateOwner != null)
            {
                m_PrivateOwner.RemoveUIView(m_ViewID);
            }

            m_bIsShutDown = true;
        }

        /// <summary>
        /// Stops work and leaves the owner but does not destroy the object or set the shut-down
        /// flag. A later OnDestroy still runs its full cleanup.
        /// </summary>
        public virtual void ReturnToUIObjectPool()
        {
            StopAllCoroutines();
            CancelInvoke();

            if (m_PrivateOwner != null)
            {
                m_PrivateOwner.RemoveUIView(m_ViewID);
            }
        }

        protected virtual void OnDisable()
        {
            UnRegisterDelegates();
        }

        public virtual void SetActive(bool value)
        {
            // Toggles only when the object exists and its name is not empty.
            if (null != gameObject && !string.IsNullOrEmpty(gameObject.name))
            {
                gameObject.SetActive(value);
            }
        }

        protected UIScene GetUIScene()
        {
            return GUIManager.Instance.UISceneObject;
        }

        public virtual void SetUIActive(GameObject obj, bool isActive, bool ignoreHierarchyActive = false, bool hasAnimator = false)
        {
            if (null == obj)
            {
                return;
            }
            // Returns early when the object is already in the requested state as IsActive judges
            // it, so no cache is written or restored twice.
            if (isActive == IsActive(obj, ignoreHierarchyActive))
            {
                return;
            }
            int instanceId = obj.GetInstanceID();
            if (isActive)
            {
                // Shows by activating the object and, if a pose was cached, restoring its local
                // position and scale and re-enabling the cached Animator's object.
                if (!obj.activeInHierarchy)
                {
                    obj.SetActive(true);
                }
                if (m_CachedPosition.ContainsKey(instanceId))
                {
                    CachedPosScale posScale = m_CachedPosition[instanceId];
                    obj.transform.localPosition = posScale.LocalPosition;
                    obj.transform.localScale = posScale.Scale;
                    if (null != posScale.Aimation)
                    {
                        posScale.Aimation.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                // Before the first hide, stores the current local pose. The Animator is looked up
                // only if hasAnimator is true on that first hide; otherwise null is cached for
                // good.
                if (!m_CachedPosition.ContainsKey(instanceId))
                {
                    CachedPosScale posScale = new CachedPosScale()
                    {
                        LocalPosition = obj.transform.localPosition,
                        Scale = obj.transform.localScale,
                        Aimation = null
                    };
                    if (hasAnimator)
                    {
                        posScale.Aimation = obj.GetComponent(typeof(Animator)) as Animator;
                    }
                    m_CachedPosition[instanceId] = posScale;
                }
                if (hasAnimator)
                {
                    CachedPosScale posScale = m_CachedPosition[instanceId];
                    Animator anim = posScale.Aimation;
                    if (null != anim)
                    {
                        anim.gameObject.SetActive(false);
                    }
                }

                // The object stays active but collapses to zero scale at the world origin, which
                // makes IsActive report it as hidden.
                obj.transform.position = RemotePosition;
                obj.transform.localScale = Vector3.zero;
            }
        }

        public virtual void SetUIActive(bool isActive)
        {
            this.SetUIActive(this.gameObject, isActive);
        }

        public virtual bool IsActive(GameObject obj, bool ignoreHierarchyActive = false)
        {
            if (null == obj)
            {
                return false;
            }
            // A scale counts as visible when its squared length is above 0.001. For example, a
            // uniform 0.02 gives 0.0012, which is visible, while 0.01 gives 0.0003, which is
            // hidden.
            bool ret = Vector3.SqrMagnitude(obj.transform.localScale) > 0.001f;
            // With ignoreHierarchyActive set, only the scale decides the result.
            if (!ignoreHierarchyActive)
            {
                ret = ret && obj.activeInHierarchy;
            }
            return ret;
        }
        public virtual bool IsUIActive(GameObject obj)
        {
            if (null == obj)
            {
                return false;
            }
            // Same scale test as IsActive, without the hierarchy check.
            return Vector3.SqrMagnitude(obj.transform.localScale) > 0.001f;
        }
        #endregion
    }
}
