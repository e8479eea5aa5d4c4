/*
 * Registers the partner-portal analytics handler on top of the base Firebase handler, supplying
 * only the module scope and the module's shared embedded resource provider.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.PartnerPortal.Handlers
{
    [HandlerAttribute("analytics", ModuleConstants.SCOPE)]
    public class PartnerPortalFirebaseEventHandler : FirebaseEventHandler
    {
        public override string Scope
        {
            get { return ModuleConstants.SCOPE; }
        }

        public override EmbeddedResourceProvider Providers
        {
            get { return PartnerPortalModule.Providers; }
        }
    }
}
