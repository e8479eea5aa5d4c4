/*
 * Binds one route attribute to the handler method it decorates, and invokes that method for a
 * request. The path is the handler's relative form of the endpoint, taken after the handler
 * validates it. The verbs come from the attribute. Invoke fills each parameter by its type:
 * CancellationToken parameters get the token, all others get the request. The method's result is
 * cast to Task<JToken>.
 */
using MiteVel.Core.Models;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core.Handlers.Http
{
    public class Route
    {
        public Route(RouteAttribute describer, HttpHandler handler)
        {
            handler.ValidateEndpoint(describer.Endpoint);

            Describer = describer;
            Methods = describer.Methods;
            Path = handler.ToRelativePath(describer.Endpoint);
        }

        public string Path { get; }

        public RouteAttribute Describer { get; }

        public MethodInfo Handler { get; set; }

        private ParameterInfo[] _HandlerParameters = null;

        /// <summary>
        /// The parameters are read once and then cached. Handler must be set before first use.
        /// </summary>
        public ParameterInfo[] HandlerParameters => _HandlerParameters ?? (_HandlerParameters = Handler.GetParameters());

        public HttpMethod[] Methods { get; }

        public Task<JToken> Invoke(HttpHandler handler, HttpRequestDataModel request, CancellationToken cancellationToken = default)
        {
            if (HandlerParameters.Length == 0)
            {
                // DoNotWrapExceptions lets the method's own exception surface instead of a
                // TargetInvocationException.
                return (Task<JToken>)Handler.Invoke(handler, BindingFlags.DoNotWrapExceptions, null, null, null);
            }

            var args = HandlerParameters.Select((param) =>
            {
                if (param.ParameterType == typeof(CancellationToken))
                {
                    return (object)cancellationToken;
                }

                return request;
            }).ToArray();

            return (Task<JToken>)Handler.Invoke(handler, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
