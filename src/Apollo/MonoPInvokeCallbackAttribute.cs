/*
 * Defines a method-only attribute whose constructor takes a Type and keeps nothing.
 */
using System;

namespace Apollo
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }
}
