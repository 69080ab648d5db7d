/*
 * Shows one new-guide text tip attached to a given parent transform. Init hides all seven tip
 * nodes. ShowTextTips activates the node named after the tip type, raises the view's UIDepth order
 * one step above the parent's, and moves the whole view under that parent. The StoryLine_1 type
 * instead opens a StoryLineHelpUIController popup and moves that popup's view under the parent. A
 * tip node activated by an earlier call stays active; only Init hides them.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class NewGuideTextTipsUIController : BasePopupWindowController
    {
        /// <summary>
        /// Fetched from the view the first time a non-storyline tip is shown, then reused.
        /// </summary>
        private UIDepth m_uIDepth;
        /// <summary>
        /// Holds the node name of the most recently activated tip.
        /// </summary>
        private string _curTipsName = string.Empty;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.NewGuideTextTipsUIView;
        }

        public override void Init()
        {
            base.Init();
            m_View.GetUINode("m_Tips1").SetActive(false);
            m_View.GetUINode("m_Tips2").SetActive(false);
            m_View.GetUINode("m_Tips3").SetActive(false);
            m_View.GetUINode("m_Tips4").SetActive(false);
            m_View.GetUINode("m_Tips5").SetActive(false);
            m_View.GetUINode("m_Tips6").SetActive(false);
            m_View.GetUINode("m_Tips7").SetActive(false);

        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
        }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        /// <summary>
        /// Requires both the view and the parent; if either is null it logs an error and shows
        /// nothing.
        /// </summary>
        public void ShowTextTips(NewGuideTextTipsType tipsType, Transform parent)
        {
            if (m_View == null)
            {
                Debug.LogError("[ShowTextTips] m_View is null");
                return;
            }

            if (parent == null)
            {
                Debug.LogError("[ShowTextTips] parent is null");
                return;
            }
            switch (tipsType)
            {
                case NewGuideTextTipsType.StoryLine_1:
                    {
                        StoryLineHelpUIController uiCtrl = GUIManager.Instance.UISceneObject.ShowPopupWindow<StoryLineHelpUIController>(0);
                        uiCtrl.m_View.transform.SetParent(parent);
                    }
                    break;
                default:
                    {
                        if (m_uIDepth == null)
                        {
                            m_uIDepth = m_View.GetComponent<UIDepth>();
                        }
                        UIDepth parentDepth = parent.GetComponent<UIDepth>();
                        // Setting the order to the parent's order plus one draws the tip above its
                        // target. When the parent has no UIDepth, the current order is kept.
                        if (parentDepth != null)
                        {
                            m_uIDepth.SetOrder(parentDepth.GetOrder() + 1);
                        }


                        // The enum's integer value selects the node, so a value of 3 gives
                        // "m_Tips3". A value with no matching node activates nothing, but the view
                        // is still moved under the parent.
                        _curTipsName = "m_Tips" + (int)tipsType;
                        GameObject tipsBg = m_View.GetUINode(_curTipsName);
                        if (tipsBg != null)
                        {
                            tipsBg.SetActive(true);
                        }

                        m_View.transform.SetParent(parent);

                    }
                    break;
            }
        }


        public void CloseWindow()
        {
            CloseSelf();
        }
    }
}
