/*
 * Runs a guide overlay that temporarily lifts scene objects out of their hierarchy and places them
 * under its own view. AddObj records each object's original parent in parentMap before reparenting
 * it. RemoveObj restores one object, and RemoveAll restores every recorded object. Both Close and
 * CloseSelf call RemoveAll before closing, so borrowed objects go back to their parents whenever
 * the window closes through either path.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class NewGuideMainUIController : BasePopupWindowController
    {
        /// <summary>
        /// Maps each borrowed object to the parent it had before AddObj; each object appears at
        /// most once.
        /// </summary>
        private Dictionary<GameObject, Transform> parentMap = new Dictionary<GameObject, Transform>();

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.NewGuideMainUIView;
        }

        public override bool AddBGWhenOpen()
        {
            return false;
        }

        public override void Init()
        {
            base.Init();
            m_View.GetUINode("m_Jump").SetActive(false);
        }
        protected override void Close()
        {
            RemoveAll();

            base.Close();
        }
        protected override void CloseSelf()
        {
            RemoveAll();
            base.CloseSelf();
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
        }

        void OnJumpClicked(GameObject obj)
        {
            CloseWindow();
        }

        /// <summary>
        /// Ignores null objects, objects already borrowed, and calls made while the view is
        /// missing. The object is deactivated while it moves under the view and then reactivated.
        /// </summary>
        public void AddObj(GameObject obj)
        {
            if (obj != null && m_View != null && parentMap.ContainsKey(obj) == false)
            {
                obj.gameObject.SetActive(false);
                parentMap.Add(obj, obj.transform.parent);
                obj.transform.SetParent(m_View.transform);
                obj.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// If the recorded parent has been destroyed, the object stays under the view but its entry
        /// is still removed. Unlike RemoveAll, this does not toggle the object's active state.
        /// </summary>
        public void RemoveObj(GameObject obj)
        {
            if (obj != null)
            {
                if (parentMap.ContainsKey(obj))
                {
                    Transform parentTrans = parentMap[obj];
                    if (parentTrans != null)
                    {
                        obj.transform.SetParent(parentTrans);
                    }
                    parentMap.Remove(obj);
                }
            }
        }

        /// <summary>
        /// Entries whose object or original parent has been destroyed are skipped but still dropped
        /// by Clear, so the map is always empty afterwards.
        /// </summary>
        public void RemoveAll()
        {
            foreach (var item in parentMap)
            {
                if (item.Key != null && item.Value != null)
                {
                    item.Key.SetActive(false);
                    item.Key.transform.SetParent(item.Value);
                    item.Key.SetActive(true);
                }
            }

            parentMap.Clear();
        }

        public void CloseWindow()
        {
            CloseSelf();
        }

    }
}
