using System;
using System.Security;

    /// <summary>
    /// 以此标记的类将不被转化
    /// </summary>
    public sealed class NoToJsAttr : Attribute
    { }
