/*
 * Binds the base FirebaseEventHandler, as the analytics handler, to the refrigerants scope and to
 * this module's shared embedded resources.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Refrigerants.Handlers
{
    [Handler("analytics", RefrigerantsModule.Scope)]
    public class RefrigerantsEventHandler : FirebaseEventHandler
    {
        public override string Scope => RefrigerantsModule.Scope;
        public override EmbeddedResourceProvider Providers => RefrigerantsModule.Providers;
    }
}
