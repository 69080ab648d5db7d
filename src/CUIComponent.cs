using UnityEngine;
using brivetor;

/// <summary>
/// Base of the CUI list parts. The form initialises it; a list tells it which list and row it
/// belongs to.
/// </summary>
public class CUIComponent : MonoBehaviour
{
    [HideInInspector]
    public AutoCommonUIView m_belongedFormScript;
    [HideInInspector]
    public CUIBaseListScript m_belongedListScript;
    [HideInInspector]
    public int m_indexInlist;

    protected bool m_isInitialized;

    public virtual void Initialize(AutoCommonUIView formScript)
    {
        m_belongedFormScript = formScript;
        m_isInitialized = true;
    }

    public void SetBelongedList(CUIBaseListScript belongedList, int index)
    {
        m_belongedListScript = belongedList;
        m_indexInlist = index;
    }

    /// <summary>
    /// The window passes its sorting order on; a component with its own Canvas draws at it.
    /// </summary>
    public virtual void SetSortingOrder(int sortingOrder)
    {
        Canvas canvas = GetComponent<Canvas>();
        if (canvas != null)
        {
            canvas.sortingOrder = sortingOrder;
        }
    }

    /// <summary>
    /// First T on go or below it, inactive objects included.
    /// </summary>
    public T GetComponentInChildren<T>(GameObject go)
    {
        T[] components = go.GetComponentsInChildren<T>(true);
        return components.Length > 0 ? components[0] : default(T);
    }
}
