/*
 * Serves the module's HTTP routes: an empty UI model and two routes for legacy test photos. Both
 * routes resolve the export service from the module container and answer false when it is not
 * registered. Each route accepts GET and POST.
 */
using Autofac;
using System.Threading.Tasks;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Handlers.Http;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;
using TelvoNix.MagneticTool.Legacy;
using MiteVel.Core.Models;

namespace TelvoNix.MagneticTool.Handlers
{
    [Handler("http", ModuleConstants.SCOPE)]
    public class MagneticToolHttpHandler : HttpHandler
    {
        public override EmbeddedResourceProvider Providers => MagneticToolModule.Providers;

        public override string Scope => ModuleConstants.SCOPE;

        /// <summary>
        /// Returns an empty JSON object as the UI model.
        /// </summary>
        public override Task<JToken> UI(HttpRequestDataModel request)
        {
            return Task.FromResult(JToken.FromObject(new
            {
            }));
        }

        /// <summary>
        /// Reports the export service's own availability check, or false when the service is
        /// missing.
        /// </summary>
        [Route("legacy-tests/is-available", new[] { "get", "post" })]
        public Task<JToken> IsLegacyTestsAvailable()
        {
            if(!TryGetLegacyTestPhotosExportService(out ILegacyTestPhotosExportService legacyTestPhotosExportService))
            {
                return Task.FromResult(JToken.FromObject(false));
            }

            return Task.FromResult(JToken.FromObject(legacyTestPhotosExportService.IsLegacyPhotosAvailable()));
        }

        /// <summary>
        /// Passes the export file path to the host UI service's ShareFile under the title "Test
        /// Photos". Returns true once ShareFile returns, without checking the result.
        /// </summary>
        [Route("legacy-tests/export", new[] { "get", "post" })]
        public Task<JToken> ExportLegacyTests()
        {
            if (!TryGetLegacyTestPhotosExportService(out ILegacyTestPhotosExportService legacyTestPhotosExportService))
            {
                return Task.FromResult<JToken>(false);
            }

            string path = legacyTestPhotosExportService.GetLegacyPhotosFilePath();

            App.Host.UIService.ShareFile("Test Photos", path);

            return Task.FromResult<JToken>(true);
        }

        private static bool TryGetLegacyTestPhotosExportService(out ILegacyTestPhotosExportService legacyTestPhotosExportService)
        {
            return MagneticToolModule.Container.TryResolve(out legacyTestPhotosExportService);
        }
    }
}
