/*
 * Registers an "analytics" handler for the "ambassador" scope that uses the module's shared
 * provider and otherwise keeps FirebaseEventHandler's behavior.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Ambassador.Handlers
{
    [HandlerAttribute("analytics", "ambassador")]
    public class AmbassadorFirebaseEventHandler : FirebaseEventHandler
    {
        public override string Scope => ModuleConstants.SCOPE;
        public override EmbeddedResourceProvider Providers => AmbassadorModule.Providers;
    }
}
