using MiteVel.Core.Handlers;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

namespace TelvoNix.ProductFinder.Handlers
{
    /// <summary>
    /// The handler to processing `http` with `product-finder` scope
    /// </summary>
    [Handler("http", "product-finder")]
    public class ProductFinderHttpHandler : HttpHandler
    {
        /// <summary>
        /// see <see cref="EmbeddedResourceProvider.EmbeddedResourceProvider(System.Reflection.Assembly)"/>
        /// </summary>
        public override EmbeddedResourceProvider Providers => ProductFinderModule.Providers;

        /// <summary>
        /// Setting scope see <see cref="ModuleConstants"/> 
        /// </summary>
        public override string Scope => ModuleConstants.SCOPE;

		/// <summary>
		/// The default handler for UI 
		/// </summary>
		public override Task<JToken> UI(HttpRequestDataModel request)
		{
			// Layouts are fetched from the server with GET; true bypasses the internal routes.
			return Send("get", request, true);
		}

		/// <summary>
		/// The default handler for locale 
		/// </summary>
		public override Task<JToken> Locale(HttpRequestDataModel request)
		{
			// Translations are fetched the same way as layouts, with GET and the same true
			// argument to Send.
			return Send("get", request, true);
		}
    }
}
