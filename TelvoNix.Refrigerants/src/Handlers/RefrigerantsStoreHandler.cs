/*
 * Binds the base StoreHandler, as the store handler, to the refrigerants scope and to this
 * module's shared embedded resources.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Refrigerants.Handlers
{
    [Handler("store", RefrigerantsModule.Scope)]
    public class RefrigerantsStoreHandler : StoreHandler
    {
        public override string Scope => RefrigerantsModule.Scope;
        public override EmbeddedResourceProvider Providers => RefrigerantsModule.Providers;
    }
}
