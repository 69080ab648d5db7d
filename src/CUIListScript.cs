/*
 * Keeps a list of rows cloned from a hidden template. Initialize finds the template and the
 * ScrollRect once. SetElementAmount clones rows as needed, tags each row's CUI parts with this
 * list and the row's index, shows only the requested count and lays the rows out through
 * ResetScrollAreaSize. Row clicks reach SelectElement, which stores the index and may raise an
 * event.
 */
using System.Collections.Generic;
using UnityEngine;
using brivetor;

/// <summary>
/// List whose rows are clones of its first CUIListElementScript (the template, kept hidden),
/// laid out one after another with m_elementSpacing: down a vertical list, across any other.
/// </summary>
public class CUIListScript : CUIBaseListScript
{
    public Vector2 m_elementSpacing;

    private List<CUIListElementScript> m_elementScripts = new List<CUIListElementScript>();
    private GameObject m_elementTemplate;
    private int m_elementAmount;
    /// <summary>
    /// -1 means no row is selected.
    /// </summary>
    private int m_selectedElementIndex = -1;
    private UIEventEnum m_listSelectChangedEventID = UIEventEnum.None;

    public void Init()
    {
        // After its first run, Initialize returns at once, so this is cheap to call before each
        // use.
        Initialize(m_belongedFormScript);
    }

    public override void Initialize(AutoCommonUIView formScript)
    {
        if (m_isInitialized)
        {
            return;
        }
        base.Initialize(formScript);
        m_scrollRect = GetComponentInChildren<UnityEngine.UI.ScrollRect>(gameObject);
        // The first row found, hidden ones included, becomes the template and is never counted as
        // a row; without one, no rows are made.
        CUIListElementScript template = GetComponentInChildren<CUIListElementScript>(gameObject);
        if (template != null)
        {
            m_elementTemplate = template.gameObject;
            m_elementTemplate.SetActive(false);
        }
    }

    public void SetElementSelectChangedEvent(UIEventEnum eventID)
    {
        m_listSelectChangedEventID = eventID;
    }

    /// <summary>
    /// Shows rows 0..amount-1, cloning the template as needed; extra rows are hidden.
    /// </summary>
    public void SetElementAmount(int amount)
    {
        Init();
        while (m_elementTemplate != null && m_elementScripts.Count < amount)
        {
            GameObject element = Object.Instantiate(m_elementTemplate, m_elementTemplate.transform.parent);
            InitializeComponent(element);
            CUIListElementScript elementScript = element.GetComponent<CUIListElementScript>();
            elementScript.Initialize(m_belongedFormScript);
            m_elementScripts.Add(elementScript);
        }
        // This is fewer than amount only when there is no template to clone.
        m_elementAmount = Mathf.Min(amount, m_elementScripts.Count);
        for (int i = 0; i < m_elementScripts.Count; i++)
        {
            GameObject element = m_elementScripts[i].gameObject;
            element.name = m_elementTemplate.name + "_" + i;
            // Each CUI part of row i, including the CUIEventScript the row adds, gets index i, so
            // a click selects the right row even after rows are reused.
            foreach (CUIComponent component in element.GetComponentsInChildren<CUIComponent>(true))
            {
                component.SetBelongedList(this, i);
            }
            element.CustomSetActive(i < m_elementAmount);
        }
        // With 5 rows, row 4 selected and SetElementAmount(3), rows 3 and 4 are hidden and the
        // selection is cleared.
        if (m_selectedElementIndex >= m_elementAmount)
        {
            m_selectedElementIndex = -1;
        }
        ResetScrollAreaSize();
    }

    public CUIListElementScript GetElemenet(int index)
    {
        return index >= 0 && index < m_elementAmount ? m_elementScripts[index] : null;
    }

    public override void SelectElement(int index, bool isDispatchSelectedChangeEvent = true)
    {
        m_selectedElementIndex = index;
        // Nothing is raised until SetElementSelectChangedEvent sets an id other than None.
        if (isDispatchSelectedChangeEvent && m_listSelectChangedEventID != UIEventEnum.None)
        {
            DispatchUIEvent(m_listSelectChangedEventID, index);
        }
    }

    public int GetSelectedIndex()
    {
        return m_selectedElementIndex;
    }

    /// <summary>
    /// Lays the shown rows out again from their current sizes and fits the scroll content to them.
    /// </summary>
    public void ResetScrollAreaSize()
    {
        // A list without a ScrollRect lays out vertically.
        bool vertical = m_scrollRect == null || m_scrollRect.vertical;
        float offset = 0f;
        for (int i = 0; i < m_elementAmount; i++)
        {
            RectTransform rt = m_elementScripts[i].transform as RectTransform;
            if (rt == null)
            {
                continue;
            }
            // For a vertical list with rows 40 high and spacing 10, the rows sit at 0, -50 and
            // -100, and the content becomes 150 high because the spacing after the last row is
            // included.
            rt.anchoredPosition = vertical ? new Vector2(0f, -offset) : new Vector2(offset, 0f);
            offset += vertical ? rt.sizeDelta.y + m_elementSpacing.y : rt.sizeDelta.x + m_elementSpacing.x;
        }
        if (m_scrollRect != null && m_scrollRect.content != null)
        {
            Vector2 size = m_scrollRect.content.sizeDelta;
            m_scrollRect.content.sizeDelta = vertical ? new Vector2(size.x, offset) : new Vector2(offset, size.y);
        }
    }
}
