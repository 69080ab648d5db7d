/*
 * Base window view: Init makes the root Canvas override sorting and then calls the
 * InitializeComponent hook, and ShowViewOnTheFront moves the window to its parent's last child and
 * gives the canvas and every registered CUIComponent the same sorting order. Hide, Appear and
 * ShutDown keep the closed flag in step with visibility. ShutDown either returns the object to the
 * UI pool or falls back to the base shutdown, chosen by bGameObjectReturnToPool.
 */
using System.Collections.Generic;
using UnityEngine;

namespace brivetor
{
    public class UIWindow : BaseUIView
    {
        protected List<int> commonRelativePanelsIncrement;
        private bool m_isClosed;

        private Canvas uiviewCanvas;
        /// <summary>
        /// Components that follow this window's sorting order; AddUIComponent ignores null and
        /// duplicates.
        /// </summary>
        private ListView<CUIComponent> m_uiComponents = new ListView<CUIComponent>();

        [HideInInspector]
        public UnityEngine.UI.Image bgImage;    // window 背景

        [HideInInspector]
        public UnityEngine.UI.Button btnMask;   // 遮罩 button

        [HideInInspector]
        public UnityEngine.UI.Button btnClose;
        /// <summary>
        /// Last order set by ShowViewOnTheFront, zero until it runs.
        /// </summary>
        private int m_sortingOrder;

        protected bool bGameObjectReturnToPool;

        protected override void Awake()
        {
            base.Awake();
        }

        public virtual void Init()
        {
            InitCanvas();
            InitializeComponent(this.gameObject);
        }

        public int GetSortingOrder()
        {
            return m_sortingOrder;
        }

        public void AddUIComponent(CUIComponent uiComponent)
        {
            if (uiComponent != null && m_uiComponents.Contains(uiComponent) == false)
            {
                m_uiComponents.Add(uiComponent);
            }
        }
        public void RemoveUIComponent(CUIComponent uiComponent)
        {
            if (m_uiComponents != null && m_uiComponents.Contains(uiComponent))
            {
                m_uiComponents.Remove(uiComponent);
            }
        }
        public virtual void InitializeComponent(GameObject root)
        {
        }
        private void InitCanvas()
        {
            // A window without its own Canvas skips this, and later only its components get a
            // sorting order.
            uiviewCanvas = GetComponent<Canvas>();
            if (uiviewCanvas != null)
            {
                uiviewCanvas.overrideSorting = true;
            }
        }
        public override void ShutDown()
        {
            // Marked closed before either path, so IsClosed is true whether the window was pooled
            // or shut down.
            m_isClosed = true;
            if (bGameObjectReturnToPool)
            {
                ReturnToUIObjectPool();
            }
            else
            {
                base.ShutDown();
            }
        }
        public void Hide()
        {
            m_isClosed = true;
            this.gameObject.SetActive(false);
        }
        public void Appear()
        {
            m_isClosed = false;
            this.gameObject.SetActive(true);
        }
        public bool IsClosed()
        {
            return m_isClosed;
        }

        // 准备界面关联panel
        protected virtual void PrepareRelativePanels()
        {

        }

        // 提升界面层级
        public virtual void UpdateViewDepth(int viewDepth)
        {
            // Sibling index sets the draw order among children of the same parent; a higher index
            // draws later, on top.
            this.gameObject.transform.SetSiblingIndex(viewDepth);
        }

        public virtual void ShowViewOnTheFront()
        {
            // The order is the parent's child count minus one, the last sibling index: with 5
            // children the window moves to index 4 and gets sorting order 4.
            m_sortingOrder = this.gameObject.transform.parent.childCount - 1;
            if (this.gameObject.transform.parent != null)
            {
                this.gameObject.transform.SetSiblingIndex(m_sortingOrder);
            }
            if (uiviewCanvas != null)
            {
                if (uiviewCanvas.overrideSorting == false)
                {
                    // A nested Canvas only uses its own sortingOrder while overrideSorting is on,
                    // so it is forced on again in case something turned it off.
                    uiviewCanvas.overrideSorting = true;
                }
                uiviewCanvas.sortingOrder = m_sortingOrder;
            }

            SetComponentSortingOrder(m_sortingOrder);
        }
        private void SetComponentSortingOrder(int sortingOrder)
        {
            for (int i = 0; i < m_uiComponents.Count; i++)
            {
                m_uiComponents[i].SetSortingOrder(sortingOrder);
            }
        }
        /// <summary>
        /// Both conversions return the value unchanged.
        /// </summary>
        public float ChangeScreenValueToForm(float value)
        {
            return value;
        }
        public float ChangeFormValueToScreen(float value)
        {
            return value;
        }
        public Camera GetCamera()
        {
            // currently do not support camera
            return null;
        }
    }
}
