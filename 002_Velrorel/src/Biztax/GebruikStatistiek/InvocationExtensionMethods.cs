/*
 * Reflection helpers for Castle interceptors that look up an attribute on the invoked method,
 * inherited attributes included. HasAttributeOnMethod tests whether the attribute is present;
 * GetAttributeOnMethod returns the attribute instance, or null when it is absent.
 */
using Castle.DynamicProxy;
using System;
using System.Reflection;

namespace Velrorel.Biztax.GebruikStatistiek
{
    public static class InvocationExtensionMethods
    {
        public static bool HasAttributeOnMethod<T>(this IInvocation invocation)
        {
            return Attribute.GetCustomAttribute(invocation.Method, typeof(T), true) != null;
        }

        public static T GetAttributeOnMethod<T>(this IInvocation invocation) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(invocation.Method, typeof(T), true);
        }
    }
}
