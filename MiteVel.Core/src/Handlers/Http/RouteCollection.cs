/*
 * A list of routes looked up by endpoint and verb. The first route whose path matches, ignoring
 * case, and that accepts the verb is returned.
 */
using MiteVel.Core.Handlers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace MiteVel.Core.Handlers.Http
{
    public class RouteCollection : List<Route>
    {
        public bool TryGetRoute(string endpoint, HttpMethod method, out Route route)
        {
            route = this.FirstOrDefault(x => x.Path.Equals(endpoint, StringComparison.OrdinalIgnoreCase) && (x.Methods.Contains(method)));

            return route != null;
        }
    }
}
