/*
 * Serves two HTTP routes, pressure and temperature, in the refrigerants scope, each accepting GET
 * or POST. Each route reads a refId query parameter and a JSON body, passes both to the
 * refrigerants provider, and returns that provider's result serialized as a JToken. The provider
 * is resolved from the app container only when a route first runs.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using RALNEZOInstaller.Core.Refrigerants;
using RALNEZOInstaller.Core.Refrigerants.Models;
using MiteVel.Core;
using MiteVel.Core.Extensions;
using MiteVel.Core.Handlers;
using MiteVel.Core.Handlers.Http;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;

namespace TelvoNix.Refrigerants.Handlers
{
    [Handler("http", RefrigerantsModule.Scope)]
    public class RefrigerantsHttpHandler : HttpHandler
    {
        private readonly Lazy<IDCSRefrigerantsProvider> refrigerantsProvider;

        public override string Scope => RefrigerantsModule.Scope;
        public override EmbeddedResourceProvider Providers => RefrigerantsModule.Providers;


        public RefrigerantsHttpHandler()
        {
            // Resolution is deferred until the first read of Value, so constructing the handler
            // does not need the container to be built yet.
            refrigerantsProvider = new Lazy<IDCSRefrigerantsProvider>(() => App.Container.Resolve<IDCSRefrigerantsProvider>());
        }


        [Route("pressure", "get", "post")]
        public Task<JToken> GetPressure(HttpRequestDataModel request)
        {
            // A request without refId passes null to the provider unchanged.
            var refId = request.QueryParams.GetOrDefault<string, string>("refId", null);
            // The request body binds to a PressureQuery: the temperature and the units.
            var query = request.Data.ToObject<PressureQuery>();
            // The provider call is synchronous; its result is wrapped in an already-completed
            // task.
            return Task.FromResult(JToken.FromObject(refrigerantsProvider.Value.GetPressure(refId, query)));
        }

        [Route("temperature", "get", "post")]
        public Task<JToken> GetTemperature(HttpRequestDataModel request)
        {
            var refId = request.QueryParams.GetOrDefault<string, string>("refId", null);
            // Same flow as the pressure route, but the body binds to a TemperatureQuery.
            var query = request.Data.ToObject<TemperatureQuery>();
            return Task.FromResult(JToken.FromObject(refrigerantsProvider.Value.GetTemperature(refId, query)));
        }
    }
}
