using System.Collections.Generic;

/// <summary>
/// Read-only view over a list: it can be enumerated but not changed.
/// </summary>
public struct ReadonlyContext<T>
{
    private List<T> m_List;

    public ReadonlyContext(List<T> InList)
    {
        m_List = InList;
    }

    public List<T>.Enumerator GetEnumerator()
    {
        return m_List.GetEnumerator();
    }
}
