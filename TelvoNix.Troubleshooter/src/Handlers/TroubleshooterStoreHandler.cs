/*
 * Registers the troubleshooter's store handler, reusing StoreHandler with the troubleshooter
 * module's scope and embedded resource provider.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;

namespace TelvoNix.Troubleshooter.Handlers
{
    [Handler("store", TroubleshooterModule.Scope)]
    public class TroubleshooterStoreHandler : StoreHandler
    {
        public override string Scope => TroubleshooterModule.Scope;
        public override EmbeddedResourceProvider Providers => TroubleshooterModule.Providers;
    }
}
