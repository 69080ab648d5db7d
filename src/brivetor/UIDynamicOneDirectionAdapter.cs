/*
 * Stretches one side of a UI layout to fill extra screen space, once, in Awake. It measures the
 * gap between the UI root and a reference node and subtracts a fixed margin. It then shifts
 * changeNodePos by half that gap and grows each listed node by the full gap along one axis.
 * Horizontal types act only on screens wider than the aspect threshold, and vertical types act
 * only on narrower ones.
 */
using UnityEngine;
using System.Collections.Generic;
using brivetor;


namespace brivetor
{
    public class UIDynamicOneDirectionAdapter : MonoBehaviour
    {
        public OneDirectionAdapterType adapterType;

        //以哪个节点为标准
        public RectTransform standardNodeAnchorCenter;

        //另一个方向与标准节点的距离
        public float otherDirectionDis;

       //需要改变的位置节点
        public RectTransform changeNodePos;

        //需要改变的宽度节点列表
        public List<RectTransform> changeNodeWidthList;

        public CUIListScript cuiListScript;

        void Awake()
        {
            RectTransform uirootRect = GUIManager.Instance.UISceneObject.GetUIRoot().transform as RectTransform;
            // The as-cast yields null when the root's transform is not a RectTransform, and then
            // nothing is adapted.
            if (uirootRect == null)
            {
                Debug.LogError("uirootRect======null!!!!!!!!!!!!!!");
                return;
            }

            //一直按照纵向屏幕比例设计UI 横向需要特殊处理 纵向按照最大的纵向适配 横向按照最小的横向适配
            if (adapterType == OneDirectionAdapterType.Direct_X_Left || adapterType == OneDirectionAdapterType.Direct_X_Right)
            {
                if (Screen.width * 1.0f / Screen.height > 1.7786666f)
                {
                    if (adapterType == OneDirectionAdapterType.Direct_X_Right)
                    {
                        float changeWidth = uirootRect.sizeDelta.x - standardNodeAnchorCenter.sizeDelta.x;
                        
                        // For example, root width 1624, reference width 1334 at anchored x 0 and
                        // otherDirectionDis 20 give changeWidth 290 and curDis 145 - 0 - 20 = 125.
                        // changeNodePos then moves right by 62.5 and each listed width grows by
                        // 125.
                        float curDis = changeWidth * 0.5f - standardNodeAnchorCenter.anchoredPosition.x - otherDirectionDis;
                        
                        changeNodePos.anchoredPosition = new Vector2(changeNodePos.anchoredPosition.x + curDis * 0.5f, changeNodePos.anchoredPosition.y);


                        for (int i = 0; i < changeNodeWidthList.Count; ++i)
                        {
                            changeNodeWidthList[i].sizeDelta = new Vector2(changeNodeWidthList[i].sizeDelta.x + curDis, changeNodeWidthList[i].sizeDelta.y);
                        }
                    }
                    else
                    {
                        float changeWidth = uirootRect.sizeDelta.x - standardNodeAnchorCenter.sizeDelta.x;
                        
                        // Mirror of the right case: the reference node's x is added instead of
                        // subtracted, and changeNodePos moves left by half the gap.
                        float curDis = changeWidth * 0.5f + standardNodeAnchorCenter.anchoredPosition.x - otherDirectionDis;
                        changeNodePos.anchoredPosition = new Vector2(changeNodePos.anchoredPosition.x - curDis * 0.5f, changeNodePos.anchoredPosition.y);


                        for (int i = 0; i < changeNodeWidthList.Count; ++i)
                        {
                            changeNodeWidthList[i].sizeDelta = new Vector2(changeNodeWidthList[i].sizeDelta.x + curDis, changeNodeWidthList[i].sizeDelta.y);
                        }
                    }
                    // Only the horizontal branches ask the list to recompute its scroll area after
                    // the sizes change.
                    if (cuiListScript != null)
                    {
                        cuiListScript.ResetScrollAreaSize();
                    }
                }
            }
            else if (adapterType == OneDirectionAdapterType.Direct_Y_Top || adapterType == OneDirectionAdapterType.Direct_Y_Bottom)
            {
                // The opposite comparison to the horizontal case means that at exactly the
                // threshold aspect neither axis is adapted.
                if (Screen.width * 1.0f / Screen.height < 1.7786666f)
                {
                    if (adapterType == OneDirectionAdapterType.Direct_Y_Top)
                    {
                        float changeHeight = uirootRect.sizeDelta.y - standardNodeAnchorCenter.sizeDelta.y;
                        // Same arithmetic as the horizontal case, on y and height: changeNodePos
                        // moves up by half of curDis, and each listed node's height grows by
                        // curDis.
                        float curDis = changeHeight * 0.5f - standardNodeAnchorCenter.anchoredPosition.y - otherDirectionDis;
                        changeNodePos.anchoredPosition = new Vector2(changeNodePos.anchoredPosition.x, changeNodePos.anchoredPosition.y + curDis * 0.5f);

                        for (int i = 0; i < changeNodeWidthList.Count; ++i)
                        {
                            changeNodeWidthList[i].sizeDelta = new Vector2(changeNodeWidthList[i].sizeDelta.x, changeNodeWidthList[i].sizeDelta.y + curDis);
                        }
                    }
                    else
                    {
                        float changeHeight = uirootRect.sizeDelta.y - standardNodeAnchorCenter.sizeDelta.y;
                        // Bottom mirrors top: the reference node's y is added, and changeNodePos
                        // moves down.
                        float curDis = changeHeight * 0.5f + standardNodeAnchorCenter.anchoredPosition.y - otherDirectionDis;
                        changeNodePos.anchoredPosition = new Vector2(changeNodePos.anchoredPosition.x, changeNodePos.anchoredPosition.y - curDis * 0.5f);

                        for (int i = 0; i < changeNodeWidthList.Count; ++i)
                        {
                            changeNodeWidthList[i].sizeDelta = new Vector2(changeNodeWidthList[i].sizeDelta.x, changeNodeWidthList[i].sizeDelta.y + curDis);
                        }
                    }

                }
            }
        }
    }
}
