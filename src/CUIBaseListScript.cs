using UnityEngine;
using UnityEngine.UI;
using brivetor;

/// <summary>
/// Base of the CUI lists: selection, and the UI events a list raises with a row index.
/// </summary>
public abstract class CUIBaseListScript : CUIComponent
{
    [HideInInspector]
    public ScrollRect m_scrollRect;

    public abstract void SelectElement(int index, bool isDispatchSelectedChangeEvent = true);

    public virtual void StartHoldElement(int index, bool isDispatchSelectedChangeEvent = true)
    {
    }

    public virtual void EndHoldElement(int index, bool isDispatchSelectedChangeEvent = true)
    {
    }

    public virtual void SetStartDropElement(int index)
    {
    }

    public virtual void SetEndDropElement(int index)
    {
    }

    /// <summary>
    /// Sends UI event eventID with the row index as Params[0].
    /// </summary>
    protected void DispatchUIEvent(UIEventEnum eventID, int index)
    {
        EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)eventID, index);
    }

    /// <summary>
    /// Initialises the CUI components of a new row through the list's form.
    /// </summary>
    protected void InitializeComponent(GameObject root)
    {
        if (m_belongedFormScript != null)
        {
            m_belongedFormScript.InitializeComponent(root);
        }
    }
}
