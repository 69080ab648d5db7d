using System.Collections.Generic;

/// <summary>
/// List used by the UI list scripts; it keeps the List&lt;T&gt; surface.
/// </summary>
public class ListView<T> : List<T>
{
}
