/*
 * Declares an empty marker attribute, placed once per class or method, inherited by subclasses.
 */
using System;

namespace SOLRETOR.LObject.API.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class RequireApiKeyAttribute : Attribute
    {
    }
}
