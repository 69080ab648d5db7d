/*
 * Global access point for the 1334×750 size constants and shared Mediator, StringDefine and
 * PayService instances.
 */
using UnityEngine;

public class V
{
    public const uint width = 1334;
    public const uint height = 750;

    public static Mediator M = new Mediator();
    public static StringDefine S = new StringDefine();
    /// <summary>
    /// Built with the plain constructor, this is a separate object from PayService.Instance and
    /// stays uninitialized until InitPayService is called.
    /// </summary>
    public static PayService payService = new PayService();
}
