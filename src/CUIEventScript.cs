using UnityEngine.EventSystems;

/// <summary>
/// Click handler of a list row: a click selects the row in its list.
/// </summary>
public class CUIEventScript : CUIComponent, IPointerClickHandler
{
    public void OnPointerClick(PointerEventData eventData)
    {
        if (m_belongedListScript != null)
        {
            m_belongedListScript.SelectElement(m_indexInlist, true);
        }
    }
}
