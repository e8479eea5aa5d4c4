/*
 * Contract for a component that answers a method name and JSON request with a JSON response and
 * maps its callable method names to MethodInfo.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core.Handlers
{
    public interface IHandler
    {
        Task<JToken> Respond(string method, JToken request, IJsRequestHandler jsRequestHandler, CancellationToken cancellationToken = default);
        Dictionary<string, MethodInfo> HandlerMethods { get; }
    }
}
