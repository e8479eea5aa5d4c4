/*
 * Supplies this module's HTTP handler, whose client comes from AuthorizedHttpClientFactory and is
 * created lazily on first use rather than when the handler is constructed.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;
using MiteVel.DIP.Factories;
using System;
using System.Net.Http;

namespace TelvoNix.ProductDataTool.Handlers
{
    [HandlerAttribute("http", ModuleConstants.SCOPE)]
    public class ProductDataToolHttpHandler : HttpHandler
    {
        public override EmbeddedResourceProvider Providers => ProductDataToolModule.Providers;

        public override string Scope => ModuleConstants.SCOPE;

        /// <summary>
        /// Each handler instance holds its own Lazy, so the factory is called once per instance.
        /// </summary>
        private Lazy<HttpClient> AuthorizedHttpClient = new Lazy<HttpClient>(AuthorizedHttpClientFactory.GetHttpClient);

        protected override HttpClient HttpClient { get => AuthorizedHttpClient.Value; }
    }
}
