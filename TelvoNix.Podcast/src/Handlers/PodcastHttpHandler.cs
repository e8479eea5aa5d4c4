using System.Threading.Tasks;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;

namespace TelvoNix.Podcast.Handlers
{
    [Handler("http", ModuleConstants.SCOPE)]
    public class PodcastHttpHandler : HttpHandler
    {
        public override EmbeddedResourceProvider Providers => PodcastModule.Providers;
        public override string Scope => ModuleConstants.SCOPE;
        /// <summary>
        /// Interface definitions are fetched from the server with GET, bypassing the internal routes.
        /// </summary>
        public override Task<JToken> UI(HttpRequestDataModel request) => Send("get", request, bypassInternalRoutes: true
        );
        /// <summary>
        /// Locale data follows the same GET to the server as UI.
        /// </summary>
        public override Task<JToken> Locale(HttpRequestDataModel request) => Send("get", request, bypassInternalRoutes: true
        );
    }
}
