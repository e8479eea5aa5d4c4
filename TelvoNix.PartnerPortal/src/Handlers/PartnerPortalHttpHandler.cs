/*
 * Registers the partner-portal HTTP handler, reusing the base handler's request logic while
 * supplying the module scope, the shared resource provider and an HTTP client from the authorized
 * client factory. UI and Locale requests both go through the inherited Send as identical GET calls
 * with no cancellation token.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using MiteVel.Core.Handlers;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using MiteVel.DIP.Factories;

namespace TelvoNix.PartnerPortal.Handlers
{
    [HandlerAttribute("http", ModuleConstants.SCOPE)]
    public class PartnerPortalHttpHandler : HttpHandler
    {
        /// <summary>
        /// The factory runs on the first read of HttpClient, once per handler instance rather than
        /// once per request.
        /// </summary>
        private Lazy<HttpClient> AuthorizedHttpClient = new Lazy<HttpClient>(AuthorizedHttpClientFactory.GetHttpClient);

        public override EmbeddedResourceProvider Providers
        {
            get { return PartnerPortalModule.Providers; }
        }

        public override string Scope
        {
            get { return ModuleConstants.SCOPE; }
        }

        protected override HttpClient HttpClient
        {
            get { return AuthorizedHttpClient.Value; }
        }


        public override Task<JToken> UI(HttpRequestDataModel request)
        {
            return Send("get", request, true, null, default(CancellationToken));
        }

        public override Task<JToken> Locale(HttpRequestDataModel request)
        {
            return Send("get", request, true, null, default(CancellationToken));
        }
    }
}
