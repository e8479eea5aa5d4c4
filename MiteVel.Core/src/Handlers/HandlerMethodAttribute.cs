/*
 * Tags a public instance method with the request name Handler.Respond looks it up by.
 */
using System;

namespace MiteVel.Core.Handlers
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class HandlerMethodAttribute : Attribute
    {
        public HandlerMethodAttribute(string methodName)
        {
            MethodName = methodName;
        }
        public string MethodName { get; private set; }
    }
}
