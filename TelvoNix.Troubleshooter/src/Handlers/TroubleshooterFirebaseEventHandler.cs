/*
 * Registers the troubleshooter's analytics handler, reusing FirebaseEventHandler with the
 * troubleshooter module's scope and embedded resource provider.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;

namespace TelvoNix.Troubleshooter.Handlers
{
    [Handler("analytics", TroubleshooterModule.Scope)]
    public class TroubleshooterFirebaseEventHandler : FirebaseEventHandler
    {
        public override string Scope => TroubleshooterModule.Scope;
        public override EmbeddedResourceProvider Providers => TroubleshooterModule.Providers;
    }
}
