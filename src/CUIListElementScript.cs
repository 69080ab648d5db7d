/*
 * A list row that initialises only once and gives itself a CUIEventScript, so a click or
 * OnSelected selects this row's index in its owning list.
 */
using brivetor;

/// <summary>
/// A row of a CUIListScript.
/// </summary>
public class CUIListElementScript : CUIComponent
{
    public override void Initialize(AutoCommonUIView formScript)
    {
        if (m_isInitialized)
        {
            return;
        }
        base.Initialize(formScript);
        if (GetComponent<CUIEventScript>() == null)
        {
            gameObject.AddComponent<CUIEventScript>().Initialize(formScript);
        }
    }

    public void OnSelected()
    {
        m_belongedListScript.SelectElement(m_indexInlist, true);
    }
}
