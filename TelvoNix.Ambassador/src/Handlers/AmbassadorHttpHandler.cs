/*
 * Serves "http" requests for the "ambassador" scope. It swaps the base handler's HttpClient for
 * one from AuthorizedHttpClientFactory, and its UI call returns an empty JSON object.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using MiteVel.DIP.Factories;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace TelvoNix.Ambassador.Handlers
{
    [HandlerAttribute("http", "ambassador")]
    public class AmbassadorHttpHandler : HttpHandler
    {
        private HttpClient _authorizedHttpClient;
        /// <summary>
        /// Created on first access, then reused by this handler instance.
        /// </summary>
        private HttpClient AuthorizedHttpClient => _authorizedHttpClient ?? (_authorizedHttpClient = AuthorizedHttpClientFactory.GetHttpClient());
        protected override HttpClient HttpClient => AuthorizedHttpClient;

        public override EmbeddedResourceProvider Providers => AmbassadorModule.Providers;

        public override string Scope => ModuleConstants.SCOPE;

        public override Task<JToken> UI(HttpRequestDataModel request)
        {
            // Completes at once with {}, whatever the request holds.
            return Task.FromResult(JToken.FromObject(new { }));
        }
    }
}
