/*
 * This handler is bound to the campaigns scope, as its attribute and Scope override show. It sends
 * requests through an authorized client instead of the base handler's client.
 */
using System;
using System.Net.Http;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;
using MiteVel.DIP.Factories;

namespace TelvoNix.Campaigns.Handlers
{
    [Handler("http", CampaignsModule.Scope)]
    public class CampaignsHttpHandler : MiteVel.Core.Handlers.HttpHandler
    {
        /// <summary>
        /// The client is created per handler instance from AuthorizedHttpClientFactory on the first
        /// HttpClient access. Lazy's default mode makes that creation thread-safe.
        /// </summary>
        Lazy<HttpClient> AuthorizedHttpClient = new Lazy<HttpClient>(AuthorizedHttpClientFactory.GetHttpClient);


        public override EmbeddedResourceProvider Providers => CampaignsModule.Providers;
		public override string Scope { get; } = CampaignsModule.Scope;

		protected override HttpClient HttpClient => AuthorizedHttpClient.Value;
    }
}
