/*
 * Appends each item a ReadonlyContext yields, in enumeration order, to an existing list by walking
 * its enumerator directly.
 */
using System.Collections.Generic;

public static class ReadonlyContextExtension
{
    public static void AddRange<T>(this List<T> InListRef, ReadonlyContext<T> InTarget)
    {
        var Enumerator = InTarget.GetEnumerator();
        while (Enumerator.MoveNext())
        {
            InListRef.Add(Enumerator.Current);
        }
    }
}
