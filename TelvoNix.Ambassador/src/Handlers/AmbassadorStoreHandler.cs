/*
 * Registers a "store" handler for the "ambassador" scope that shares the module's provider and
 * otherwise keeps StoreHandler's behavior.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Ambassador.Handlers
{
    [HandlerAttribute("store", "ambassador")]
    public class AmbassadorStoreHandler : StoreHandler
    {
        public override string Scope => ModuleConstants.SCOPE;
        public override EmbeddedResourceProvider Providers => AmbassadorModule.Providers;
    }
}
