/*
 * A vertical list that keeps only a few element instances alive. It computes a rectangle for every
 * logical element, but binds instances only to rectangles that overlap the visible scroll area;
 * the rest go back into a pool for reuse. Initialize finds the ScrollRect, its content and a
 * template element, pins the content to the top-left corner, then lays the list out through
 * SetElementAmount. On each frame Update recycles instances that have left the view and binds new
 * ones. It redoes the layout when that set changes, so expanded extra-content heights are counted.
 * It also turns the ScrollRect on or off and reports scroll movement. Selection, hold and drop
 * actions become UI events whenever their event IDs are not None.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using brivetor;

public class CUIFlexVListScript : CUIBaseListScript  {
    /// <summary>
    /// Count of logical elements. The value set in the inspector is laid out by Initialize, and
    /// SetElementAmount clamps negative counts to zero.
    /// </summary>
    public int m_elementAmount;
    public float m_elementSpacing;
    public GameObject m_ZeroTipsObj;

    [HideInInspector]
    public UIEventEnum m_listScrollChangedEventID;
    [HideInInspector]
    public UIEventEnum m_listSelectChangedEventID;
    [HideInInspector]
    public UIEventEnum m_listScrollStartHoldEventID;
    [HideInInspector]
    public UIEventEnum m_listScrollEndHoldEventID;
    [HideInInspector]
    public UIEventEnum m_listScrollStartDropEventID;
    [HideInInspector]
    public UIEventEnum m_listScrollEndDropEventID;

    /// <summary>
    /// Instances currently bound to an index; m_unUsedElementScripts is the pool they return to
    /// when recycled.
    /// </summary>
    protected ListView<CUIFlexVListElementScript> m_elementScripts;
    protected ListView<CUIFlexVListElementScript> m_unUsedElementScripts;
    protected GameObject m_elementTemplate;
    protected string m_elementName;
    protected Vector2 m_elementDefaultSize;
    /// <summary>
    /// One rectangle per logical index, in content coordinates where y is zero at the top and grows
    /// negative going down. The list is overwritten or extended by layout and never shrunk, so
    /// entries past m_elementAmount are stale.
    /// </summary>
    protected List<stRect> m_elementsRect;

    /// <summary>
    /// Size of the ScrollRect's own rect, captured once in Initialize and used for culling and
    /// content clamping.
    /// </summary>
    [HideInInspector]
    public Vector2 m_scrollAreaSize;

    public int scrollShowMaxCount = 0;

    protected GameObject m_content;
    protected RectTransform m_contentRectTransform;
    protected Vector2 m_contentSize;
    protected Vector2 m_scrollValue;
    /// <summary>
    /// Content position recorded by the last DetectScroll; IsScrollMoving compares against it.
    /// </summary>
    protected Vector2 m_lastContentPosition;

    protected int m_selectedElementIndex = -1;
    protected int m_lastSelectedElementIndex = -1;

    /// <summary>
    /// Last index given to SetStartDropElement, -1 until then; it is the payload of scroll-changed
    /// events.
    /// </summary>
    protected int drapElementIndex = -1;

    public bool m_alwaysDispatchSelectedChangeEvent = true;

    /// <summary>
    /// Indices whose extra content is shown when CreateElement binds an instance to them.
    /// </summary>
    protected List<int>m_showHideContentList = new List<int>();

    public float m_fSpeed = 0.2f;
    /// <summary>
    /// Duplicates are ignored. Only instances bound afterwards pick the change up, because this
    /// only records the index.
    /// </summary>
    public void AddShowHideContent(int index)
    {
        if(m_showHideContentList.IndexOf(index) >= 0)
        {
            return;
        }

        m_showHideContentList.Add(index);
    }
    public void RemoveShowHideContent(int index)
    {
        int i = m_showHideContentList.IndexOf(index);
        if(i >= 0)
        {
            m_showHideContentList.RemoveAt(i);
        }
    }
    public void ClearShowHideContent()
    {
        m_showHideContentList.Clear();
    }
    /// <summary>
    /// Calls Initialize on each CUIComponent attached to this GameObject.
    /// </summary>
    public void Init(brivetor.AutoCommonUIView formScript)
    {
        CUIComponent[] componets = gameObject.GetComponents<CUIComponent>();

        if (componets != null && componets.Length > 0)
        {
            for (int i = 0; i < componets.Length; ++i)
            {
                componets[i].Initialize(formScript);
            }
        }
    }

    public override void Initialize(brivetor.AutoCommonUIView formScript)
    {
        if (m_isInitialized)
        {
            return;
        }

        base.Initialize(formScript);

        m_selectedElementIndex = -1;
        m_lastSelectedElementIndex = -1;

        m_scrollRect = this.GetComponentInChildren<ScrollRect>(gameObject);

        if (m_scrollRect != null)
        {
            // Starts disabled; Update enables it once the content is larger than the view.
            m_scrollRect.enabled = false;

            RectTransform rectTransform = m_scrollRect.transform as RectTransform;
            m_scrollAreaSize = new Vector2(rectTransform.rect.width, rectTransform.rect.height);

            m_content = m_scrollRect.content.gameObject;
        }

        if (m_scrollRect != null)
        {
            m_scrollRect.horizontal = false;
            m_scrollRect.vertical = true;
            m_scrollRect.horizontalScrollbar = null;
            m_scrollRect.verticalScrollbar = null;
        }

        m_elementScripts = new ListView<CUIFlexVListElementScript>();
        m_unUsedElementScripts = new ListView<CUIFlexVListElementScript>();

        m_elementsRect = new List<stRect>();
        CUIFlexVListElementScript lScript = null;
        // The first child element script serves as the template. It is renamed with a "_Template"
        // suffix, deactivated, and cloned by CreateElement, and its m_defaultSize is the base size
        // of every element.
        lScript = this.GetComponentInChildren<CUIFlexVListElementScript>(gameObject);
       
        if (lScript != null)
        {
            lScript.Initialize(formScript);

            m_elementTemplate = lScript.gameObject;
            m_elementName = lScript.gameObject.name;
            m_elementDefaultSize = lScript.m_defaultSize;
            if (m_elementTemplate != null)
            {
                m_elementTemplate.name = m_elementName + "_Template";
            }
        }

        if (m_elementTemplate != null)
        {
            CUIFlexVListElementScript elementScript = m_elementTemplate.GetComponent<CUIFlexVListElementScript>();

            if (elementScript != null)
            {
                m_elementTemplate.SetActive(false);
            }
        }

        if (m_content != null)
        {
            m_contentRectTransform = m_content.transform as RectTransform;
            // Top-left pivot and anchors make anchoredPosition.y grow positive as the content
            // scrolls up, matching the top-left rect origin used by LayoutElement and
            // IsRectInScrollArea.
            m_contentRectTransform.pivot = new Vector2(0, 1);
            m_contentRectTransform.anchorMin = new Vector2(0, 1);
            m_contentRectTransform.anchorMax = new Vector2(0, 1);
            m_contentRectTransform.anchoredPosition = Vector2.zero;
            m_contentRectTransform.localRotation = Quaternion.identity;
            m_contentRectTransform.localScale = new Vector3(1, 1, 1);

            m_lastContentPosition = m_contentRectTransform.anchoredPosition;
        }

        SetElementAmount(m_elementAmount);
    }

    /// <summary>
    /// 关闭
    /// </summary>
    private void OnDestroy()
    {
        // Stops any LeanTween tweens still running on this object.
        LeanTween.cancel(gameObject);
    }

    protected virtual void Update()
    {
        // Binding instances comes first so the enable check and DetectScroll see this frame's
        // layout.
        UpdateElementsScrollByUseOptimized();

        if (m_scrollRect != null)
        {
            // If the content fits the view, the ScrollRect is disabled only once the content is
            // back at the origin, within 0.001 on both axes; until then it stays enabled.
            if ((m_contentSize.x > m_scrollAreaSize.x || m_contentSize.y > m_scrollAreaSize.y))
            {
                if (!m_scrollRect.enabled)
                {
                    m_scrollRect.enabled = true;
                }
            }
            else if (Mathf.Abs(m_contentRectTransform.anchoredPosition.x) < 0.001f)
            {
                if (Mathf.Abs(m_contentRectTransform.anchoredPosition.y) < 0.001f)
                {
                    if(m_scrollRect.enabled)
                    {
                        m_scrollRect.enabled =false;
                    }
                }
            }
        }
        DetectScroll();
    }
    /// <summary>
    /// False until the content transform exists. Otherwise it is true whenever the content moved
    /// since the last DetectScroll.
    /// </summary>
    public bool IsScrollMoving
    {
        get
        {
            if (m_contentRectTransform != null)
            {
                return m_contentRectTransform.anchoredPosition != m_lastContentPosition;
            }

            return false;
        }
    }

    protected void DetectScroll()
    {
        if (IsScrollMoving)
        {
            // Normalized vertical position: y / (contentHeight - viewHeight). For content 1000,
            // view 400 and y 300 this gives 0.5. ResizeContent keeps the content at least as tall
            // as the view, so equal sizes are the only zero-denominator case, mapped to 0.
            float scrollValuey = m_contentSize.y == m_scrollAreaSize.y ? 0f : m_contentRectTransform.anchoredPosition.y / (m_contentSize.y - m_scrollAreaSize.y);
            OnScrollValueChanged(new Vector2(0f, scrollValuey));

            // Recording the position makes the event fire again only on further movement.
            m_lastContentPosition = m_contentRectTransform.anchoredPosition;
        }
    }

    protected void OnScrollValueChanged(Vector2 value)
    {
        m_scrollValue = value;

        DispatchScrollChangedEvent();
    }

    /// <summary>
    /// Every instance goes into the pool without being disabled. ProcessElements then reuses pooled
    /// instances for visible rects, and ProcessUnUsedElement disables only the leftovers, so reused
    /// instances are not switched off first.
    /// </summary>
    public virtual void SetElementAmount(int amount)
    {
        if (amount < 0)
        {
            amount = 0;
        }

        RecycleElement(false);

        m_elementAmount = amount;

        ProcessElements();

        ProcessUnUsedElement();

        if (m_ZeroTipsObj != null)
        {
            if (amount <= 0)
            {
                m_ZeroTipsObj.SetActive(true);
            }
            else 
            {
                m_ZeroTipsObj.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Forwards the index as a hold event.
    /// </summary>
    public override void StartHoldElement(int index, bool isDispatchSelectedChangeEvent = true)
    {
        DispatchScrollStartHoldEvent(index);
    }
    public override void EndHoldElement(int index, bool isDispatchSelectedChangeEvent = true)
    {
        DispatchScrollEndHoldEvent(index);
    }
    /// <summary>
    /// Records the index as the drop element and calls the SetDropCanDrop hook before dispatching.
    /// </summary>
    public override void SetStartDropElement(int index)
    {
        drapElementIndex = index;
        SetDropCanDrop(index,true);
        DispatchScrollStartDropEvent(index);
    }
    /// <summary>
    /// Overridable hook; empty in this class.
    /// </summary>
    public virtual void SetDropCanDrop(int index,bool isCanMove)
    {
    }
    public override void SetEndDropElement(int index)
    {
        DispatchScrollEndDropEvent(index);
    }
    /// <summary>
    /// Reselecting the current index, e.g. 3 then 3, skips display changes and dispatches only if
    /// m_alwaysDispatchSelectedChangeEvent is set. Otherwise the previous instance is unhighlighted
    /// and the new one highlighted with onSelected invoked. Offscreen indices have no instance;
    /// CreateElement restores their highlight through IsSelectedIndex. Index -1 clears the
    /// selection.
    /// </summary>
    public override void SelectElement(int index, bool isDispatchSelectedChangeEvent = true)
    {
        m_lastSelectedElementIndex = m_selectedElementIndex;
        m_selectedElementIndex = index;

        if (m_lastSelectedElementIndex == m_selectedElementIndex)
        {
            if (m_alwaysDispatchSelectedChangeEvent)
            {
                DispatchElementSelectChangedEvent();
            }

            return;
        }

        if (m_lastSelectedElementIndex >= 0)
        {
            CUIFlexVListElementScript lastSelectedElementScript = GetElemenet(m_lastSelectedElementIndex);
            if (lastSelectedElementScript != null)
            {
                lastSelectedElementScript.ChangeDisplay(false);
            }
        }

        if (m_selectedElementIndex >= 0)
        {
            CUIFlexVListElementScript elementScript = GetElemenet(m_selectedElementIndex);
            if (elementScript != null)
            {
                elementScript.ChangeDisplay(true);
                if (elementScript.onSelected != null)
                {
                    elementScript.onSelected.Invoke();
                }
            }
        }

        if (isDispatchSelectedChangeEvent)
        {
            DispatchElementSelectChangedEvent();
        }
    }

    public int GetElementAmount()
    {
        return m_elementAmount;
    }

    /// <summary>
    /// Returns null for an out-of-range index or when no bound instance exists, as for offscreen
    /// elements; linear scan over bound instances.
    /// </summary>
    public CUIFlexVListElementScript GetElemenet(int index)
    {
        if (index < 0 || index >= m_elementAmount)
        {
            return null;
        }

        for (int i = 0; i < m_elementScripts.Count; i++)
        {
            CUIFlexVListElementScript elementtmp = m_elementScripts[i];
            if (elementtmp.m_index == index)
            {
                return elementtmp;
            }
        }

        return null;
    }

    public virtual bool IsSelectedIndex(int index)
    {
        return m_selectedElementIndex == index;
    }


    protected void DispatchElementSelectChangedEvent()
    {
        if (m_listSelectChangedEventID != UIEventEnum.None)
        {
            // The payload is the current selected index.
            DispatchUIEvent(m_listSelectChangedEventID, m_selectedElementIndex);
        }
    }

    protected void DispatchScrollStartHoldEvent(int index)
    {
        if (m_listScrollStartHoldEventID != UIEventEnum.None)
        {
            DispatchUIEvent(m_listScrollStartHoldEventID, index);
        }
    }

    protected void DispatchScrollEndHoldEvent(int index)
    {
        if (m_listScrollEndHoldEventID != UIEventEnum.None)
        {
            DispatchUIEvent(m_listScrollEndHoldEventID, index);
        }
    }

    protected void DispatchScrollStartDropEvent(int index)
    {
        if (m_listScrollStartDropEventID != UIEventEnum.None)
        {
            DispatchUIEvent(m_listScrollStartDropEventID, index);
        }
    }

    protected void DispatchScrollEndDropEvent(int index)
    {
        if (m_listScrollEndDropEventID != UIEventEnum.None)
        {
            DispatchUIEvent(m_listScrollEndDropEventID, index);
        }
    }

    protected void DispatchScrollChangedEvent()
    {
        if (m_listScrollChangedEventID != UIEventEnum.None)
        {
            // The payload is drapElementIndex; the scroll value itself is only stored in
            // m_scrollValue.
            DispatchUIEvent(m_listScrollChangedEventID, drapElementIndex);
        }
    }

    /// <summary>
    /// Lays out every element at its default height, ignoring extra content, and binds instances to
    /// the visible ones.
    /// </summary>
    protected virtual void ProcessElements()
    {
        m_contentSize = Vector2.zero;
        Vector2 offset = Vector2.zero;
        for (int i = 0; i < m_elementAmount; ++i)
        {
            stRect rect = LayoutElement(i, ref m_contentSize, ref offset, 0);

            if (i < m_elementsRect.Count)
            {
                m_elementsRect[i] = rect;
            }
            else
            {
                m_elementsRect.Add(rect);
            }

            if (IsRectInScrollArea(ref rect))
            {
                CreateElement(i, ref rect);
            }
        }

        // The content grows to at least the view size without moving its position.
        ResizeContent(ref m_contentSize, false);
    }

    /// <summary>
    /// Same layout as ProcessElements, but an element whose bound instance shows its extra content
    /// gets hideContentHeight added. Offscreen elements have no instance and stay at default
    /// height. Afterwards the new rects are pushed to every bound instance.
    /// </summary>
    public void UpdateElementSize()
    {
        m_contentSize = Vector2.zero;
        Vector2 offset = Vector2.zero;
        int intervalval = 0;
        for (int i = 0; i < m_elementAmount; ++i)
        {
            intervalval = 0;
            for(int j = 0;j < m_elementScripts.Count;j++)
            {
                if (m_elementScripts[j].m_index == i && m_elementScripts[j].hideContentIsShow)
                {
                    intervalval = m_elementScripts[j].hideContentHeight;
                    break;
                }
            }

            stRect rect = LayoutElement(i, ref m_contentSize, ref offset, intervalval);

            if (i < m_elementsRect.Count)
            {
                m_elementsRect[i] = rect;
            }
            else
            {
                m_elementsRect.Add(rect);
            }
        }

        ResizeContent(ref m_contentSize, false);

        for (int i = 0; i < m_elementScripts.Count; ++i)
        {
            stRect rect = m_elementsRect[m_elementScripts[i].m_index];
            m_elementScripts[i].SetRect(ref rect);
        }
    }

    /// <summary>
    /// Hides extra content on the first bound instance other than index that shows it, then resets
    /// the list to just index. The instance at index and the layout are not touched here.
    /// </summary>
    public void SetContentHideExceptOne(int index)
    {
        for (int i = 0; i < m_elementScripts.Count; ++i)
        {
            if(m_elementScripts[i].m_index !=index && m_elementScripts[i].hideContentIsShow)
            {
                m_elementScripts[i].SetHideContentVisible(false);
                break;
            }
        }

        m_showHideContentList.Clear();
        m_showHideContentList.Add(index);
    }

    protected void UpdateElementsScrollByUseOptimized()
    {
        bool bNeedUpdateElementSize = false;
        if (m_elementScripts == null)
        {
            return;
        }
        int scriptIndex = 0;
        // The counter advances only when an instance is kept, because RecycleElement removes the
        // current entry and shifts the next one into its slot.
        while (scriptIndex < m_elementScripts.Count)
        {
            if ( !IsRectInScrollArea(ref m_elementScripts[scriptIndex].m_rect))
            {
                bNeedUpdateElementSize = true;
                RecycleElement(m_elementScripts[scriptIndex], true);
            }
            else
            {
                scriptIndex++;
            }
        }

        // Binds an instance to each visible rect that has none, using rects from the last layout.
        for (int i = 0; i < m_elementAmount; ++i)
        {
            stRect rect = m_elementsRect[i];

            if (IsRectInScrollArea(ref rect))
            {
                bool isExist = false;

                for (int j = 0; j < m_elementScripts.Count; j++)
                {
                    if (m_elementScripts[j].m_index == i)
                    {
                        isExist = true;
                        break;
                    }
                }

                if (!isExist)
                {
                    bNeedUpdateElementSize = true;
                    CreateElement(i, ref rect);
                }
            }
        }
        // A newly bound instance may show extra content, changing heights and the positions of
        // every later element, so the layout is redone.
        if(bNeedUpdateElementSize)
        {
            UpdateElementSize();
        }
    }

    /// <summary>
    /// Stacks elements downward. With default size 200x100, spacing 10 and no extra height, element
    /// 0 spans top 0 to bottom -100 and offset.y becomes -110. Element 1 then spans -110 to -210,
    /// making contentSize.y 210. Sizes and positions are truncated to int.
    /// </summary>
    protected stRect LayoutElement(int index, ref Vector2 contentSize, ref Vector2 offset, int hideContentHeight)
    {
        stRect rect;
        rect = new stRect();
        rect.m_width = (int)m_elementDefaultSize.x;
        rect.m_height = (int)(m_elementDefaultSize.y + hideContentHeight);
        rect.m_left = (int)offset.x;
        rect.m_top = (int)offset.y;
        
        rect.m_right = rect.m_left + rect.m_width;
        rect.m_bottom = rect.m_top - rect.m_height;

        rect.m_center = new Vector2(rect.m_left + rect.m_width * 0.5f, rect.m_top - rect.m_height * 0.5f);

        if (rect.m_right > contentSize.x)
        {
            contentSize.x = rect.m_right;
        }

        if (-rect.m_bottom > contentSize.y)
        {
            contentSize.y = -rect.m_bottom;
        }

        offset.y -= (rect.m_height + m_elementSpacing);

        return rect;
    }

    /// <summary>
    /// Clamps both axes to at least the view size and writes back through ref, so m_contentSize
    /// never ends smaller than the view.
    /// </summary>
    protected virtual void ResizeContent(ref Vector2 size, bool resetPosition)
    {
        if (size.x < m_scrollAreaSize.x)
        {
            size.x = m_scrollAreaSize.x;
        }

        if (size.y < m_scrollAreaSize.y)
        {
            size.y = m_scrollAreaSize.y;
        }

        if (m_contentRectTransform != null)
        {
            m_contentRectTransform.sizeDelta = size;

            if (resetPosition)
            {
                m_contentRectTransform.anchoredPosition = Vector2.zero;
            }
        }
    }
    /// <summary>
    /// Moves the rect into view coordinates by adding the content offset and keeps it unless it
    /// lies fully left, right, above or below the view. For example, with content y 300, a rect
    /// with top -110 and height 100 sits at 190 with bottom 90 &gt; 0, entirely above the view.
    /// Requires m_contentRectTransform to be set.
    /// </summary>
    protected bool IsRectInScrollArea(ref stRect rect)
    {
        //显示区域左上角
        Vector2 scrollAreaPosition = Vector2.zero;

        scrollAreaPosition.x = m_contentRectTransform.anchoredPosition.x + rect.m_left;
        scrollAreaPosition.y = m_contentRectTransform.anchoredPosition.y + rect.m_top;

        if (scrollAreaPosition.x + rect.m_width < 0 ||
            scrollAreaPosition.x > m_scrollAreaSize.x ||
            scrollAreaPosition.y - rect.m_height > 0 ||
            scrollAreaPosition.y < -m_scrollAreaSize.y)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Empties the bound list from the front, clearing each instance and adding it to the pool;
    /// disabling is optional.
    /// </summary>
    protected void RecycleElement(bool disableElement)
    {
        while (m_elementScripts.Count > 0)
        {
            CUIFlexVListElementScript elementScript = m_elementScripts[0];
            m_elementScripts.RemoveAt(0);
            if (disableElement)
            {
                elementScript.Disable();
            }

            elementScript.Clear();
            m_unUsedElementScripts.Add(elementScript);
        }
    }

    protected void RecycleElement(CUIFlexVListElementScript elementScript, bool disableElement)
    {
        if (disableElement)
        {
            elementScript.Disable();
        }

        elementScript.Clear();
        m_elementScripts.Remove(elementScript);
        m_unUsedElementScripts.Add(elementScript);
    }

    /// <summary>
    /// Takes the oldest pooled instance first. Otherwise it clones the template under the content
    /// at unit scale and runs InitializeComponent on it. Returns null when the pool is empty and
    /// there is no template.
    /// </summary>
    protected CUIFlexVListElementScript CreateElement(int index, ref stRect rect)
    {
        CUIFlexVListElementScript elementScript = null;

        if (m_unUsedElementScripts.Count > 0)
        {
            elementScript = m_unUsedElementScripts[0];
            m_unUsedElementScripts.RemoveAt(0);
        }
        else if (m_elementTemplate != null)
        {
            GameObject element = UnityEngine.Object.Instantiate(m_elementTemplate) as GameObject;

            if (element != null)
            {
                element.transform.SetParent(m_content.transform);
                element.transform.localScale = Vector3.one;
                InitializeComponent(element);

                elementScript = element.GetComponent<CUIFlexVListElementScript>();
            }
        }

        if (elementScript != null)
        {
            m_elementScripts.Add(elementScript);

            //是否被选择
            elementScript.Enable(this, index, m_elementName, ref rect, IsSelectedIndex(index));
            if (m_showHideContentList.IndexOf(index)>=0)
            {
                elementScript.SetHideContentVisible(true);
            }
            else
            {
                elementScript.SetHideContentVisible(false);
            }
        }
      return elementScript;
    }

    /// <summary>
    /// Disables every pooled instance. Called after layout, so these are the instances no visible
    /// rect reused.
    /// </summary>
    protected void ProcessUnUsedElement()
    {
        if (m_unUsedElementScripts != null && m_unUsedElementScripts.Count > 0)
        {
            for (int i = 0; i < m_unUsedElementScripts.Count; i++)
            {
                m_unUsedElementScripts[i].Disable();
            }
        }
    }
}
