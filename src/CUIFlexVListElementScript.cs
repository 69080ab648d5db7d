/*
 * Manages one reusable row of a vertical flexible list. Initialize ensures the row has a
 * CUIEventScript, pins its RectTransform to a top-left anchor and pivot, and records its starting
 * size. The list then calls Enable with an index and an stRect. Enable renames the row, activates
 * it, passes the list and index to every CUIComponent beneath it, and places it. Disable and Clear
 * let the row be reused. Selection and hidden-content visibility are reported back to the owning
 * list by index.
 */
using UnityEngine;
using brivetor;

public class CUIFlexVListElementScript : CUIComponent
{
    [HideInInspector]
    public Vector2 m_defaultSize;
    [HideInInspector]
    public int m_index;    
    public stRect m_rect;
    [HideInInspector]
    public int hideContentHeight;
    [HideInInspector]
    public bool hideContentIsShow;

    public override void Initialize(AutoCommonUIView formScript)
    {
        // This guard stops repeated calls from adding components again or resetting the default
        // size.
        if(m_isInitialized)
        {
            return;
        }

        base.Initialize(formScript);

        CUIEventScript eventScript = this.gameObject.GetComponent<CUIEventScript>();
        if (eventScript == null)
        {
            eventScript = this.gameObject.AddComponent<CUIEventScript>();
            eventScript.Initialize(formScript);
        }

        this.InitRectTransform();
    }

    private void InitRectTransform()
    {
        // The size is read before the anchors change, so it reflects the rect as laid out
        // beforehand.
        RectTransform rt = this.gameObject.transform as RectTransform;
        this.m_defaultSize = new Vector2(rt.rect.width, rt.rect.height);

        // With a top-left anchor and pivot, anchoredPosition is the row's top-left corner, so
        // SetRect can use m_left and m_top directly.
        rt.anchorMin = new Vector2(0, 1f);
        rt.anchorMax = new Vector2(0, 1f);
        rt.pivot = new Vector2(0, 1f);
        rt.sizeDelta = this.m_defaultSize;
        rt.localRotation = Quaternion.identity;
        rt.localScale = new Vector3(1.0f, 1.0f, 1.0f);
    }

    public void Enable()
    {
        Utility.CustomSetActive(this.gameObject, true);
    }

    public virtual void SetHideContentVisible(bool v)
    {
        // Only a CUIFlexVListScript owner tracks hidden content; with any other owner, or none,
        // this call does nothing.
        CUIFlexVListScript listScript = this.m_belongedListScript as CUIFlexVListScript;
        if(null != listScript)
        {
            if(v)
            {
                listScript.AddShowHideContent(this.m_index);
            }
            else
            {
                listScript.RemoveShowHideContent(this.m_index);
            }
        }
    }

    public void Enable(CUIFlexVListScript belongedList, int index, string name, ref stRect rect,bool selected)
    {
        this.m_belongedListScript = belongedList;
        this.m_index = index;
        // For example, the name "Item" with index 3 gives "Item_3".
        this.gameObject.name = name + "_" + index.ToString();
        Utility.CustomSetActive(this.gameObject, true);
        // This must come after m_index is assigned, because the recursion passes this.m_index to
        // each component.
        SetComponentBelongedList(this.gameObject);
        this.SetRect(ref rect);
        this.ChangeDisplay(selected);
    }

    public void Disable()
    {
        Utility.CustomSetActive(this.gameObject, false);
    }

    public void Clear()
    {
        // An index of -1 marks the row as no longer bound to a list position.
        this.m_index = -1;
    }

    public delegate void OnSelectedDelegate();
    public OnSelectedDelegate onSelected;
    public void OnSelected()
    {
        this.m_belongedListScript.SelectElement(this.m_index, true);
    }

    public virtual void ChangeDisplay(bool selected)
    {
        
    }

    public void SetComponentBelongedList(GameObject gameObject)
    {
        CUIComponent[] components = gameObject.GetComponents<CUIComponent>();
        if (components!=null && components.Length>0)
        {
            for (int i=0;i<components.Length;i++)
            {
                components[i].SetBelongedList(this.m_belongedListScript,this.m_index);
            }
        }

        // The method recurses depth-first through every child, so nested components also get the
        // list and index.
        Transform t = gameObject.transform;
        for (int i = 0; i < t.childCount; i++)
        {
            SetComponentBelongedList(t.GetChild(i).gameObject);
        }
    }

    public void SetRect(ref stRect rect)
    {
        this.m_rect = rect;
        RectTransform rt = this.gameObject.transform as RectTransform;
        // Size now comes from the given rect, replacing the m_defaultSize applied in
        // InitRectTransform.
        rt.sizeDelta = new Vector2(this.m_rect.m_width, this.m_rect.m_height);
        rt.anchoredPosition = new Vector2(rect.m_left, rect.m_top);
    }
}
