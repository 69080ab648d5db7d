/*
 * Gives this object's Canvas, its child Renderers, or both a sorting order of baseOrder plus
 * order, each cast to int. Excuse applies it on Start and on each OnEnable, and every frame when
 * OnlyRunOnce is false. depthType chooses which targets are set.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class UIDepth : MonoBehaviour
    {
        public float order;
        public BaseOrder baseOrder;
        public UIDepthType depthType;

        [Header("如果有按钮事件响应就应该选择true")]
        public bool IsNewCanvas;

        public bool OnlyRunOnce = true;
        void Start()
        {
            Excuse();
        }

        void OnEnable()
        {
            Excuse();
        }
        void Update()
        {
            if (!OnlyRunOnce)
            {
                Excuse();
            }
        }

        [ContextMenu("ExcuseOrder")]
        public void Excuse()
        {
            switch (depthType)
            {
                case UIDepthType.OnlyUI:
                    SetDepthUI();
                    break;
                case UIDepthType.OnlyEffect:
                    SetDepthNotUI();
                    break;
                case UIDepthType.UIAndEffect:
                    SetDepthUI();
                    SetDepthNotUI();
                    break;

            }
        }



        private void SetDepthUI()
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
            {
                // A Canvas added here gets a GraphicRaycaster only when IsNewCanvas is set;
                // without one, its graphics receive no pointer events.
                canvas = gameObject.AddComponent<Canvas>();
                if (IsNewCanvas)
                {
                    gameObject.AddComponent<GraphicRaycaster>();
                }
            }
            // overrideSorting makes this nested canvas use its own sortingOrder instead of its
            // parent canvas's.
            canvas.overrideSorting = true;
            // order is truncated toward zero; for example a base of 100 and an order of 2.7 give
            // 102.
            canvas.sortingOrder = (int)baseOrder + (int)order;
        }

        private void SetDepthNotUI()
        {
            // Includes renderers on this object itself as well as on active children, and each one
            // gets the same order.
            Renderer[] renders = GetComponentsInChildren<Renderer>();
            foreach (var render in renders)
            {
                render.sortingOrder = (int)baseOrder + (int)order;
            }
        }

        public int GetOrder()
        {
            return (int)baseOrder + (int)order;
        }
        public void SetOrder(int totalOrder)
        {
            // The whole total goes into order, with baseOrder reset to BaseOrder.NULL, and Excuse
            // applies it at once.
            this.baseOrder = BaseOrder.NULL;
            this.order = totalOrder;
            Excuse();
        }
    }

}
