/*
 * Marks a handler method as an HTTP route for an endpoint and a set of verbs. When no verbs are
 * given, the route answers GET only.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace MiteVel.Core.Handlers.Http
{
    [AttributeUsage(AttributeTargets.Method)]
    public class RouteAttribute : Attribute
    {
        public string Endpoint { get; private set; }

        public HttpMethod[] Methods { get; private set; }

        public RouteAttribute(string endpoint, params string[] methods)
        {
            Endpoint = endpoint;

            if (methods == null || methods.Length < 1)
            {
                Methods = new[] { HttpMethod.Get };
            }
            else
            {
                // Each verb string, such as "get" or "post", becomes an HttpMethod.
                Methods = methods.Select(x => new HttpMethod(x)).ToArray();
            }
        }
    }
}
