/*
 * Binds a Firebase event handler to this module by giving it the module scope and the shared
 * embedded resource provider.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;
using TelvoNix.ProductDataTool;

namespace TelvoNix.ProductDataTool.Handlers
{
    [HandlerAttribute("analytics", ModuleConstants.SCOPE)]
    public class ProductDataToolFirebaseEventHandler : FirebaseEventHandler
    {
        public override string Scope => ModuleConstants.SCOPE;

        public override EmbeddedResourceProvider Providers => ProductDataToolModule.Providers;
    }
}
