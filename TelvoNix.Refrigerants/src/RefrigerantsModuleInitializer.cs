/*
 * Passes the host's container builder to RefrigerantsModule.Initialize so this module's providers
 * are registered.
 */
using Autofac;
using MiteVel.Core;

namespace TelvoNix.Refrigerants
{
    public class RefrigerantsModuleInitializer : IModuleInitializer
    {
        public void Initialize(ContainerBuilder container)
        {
            RefrigerantsModule.Initialize(container);
        }
    }
}
