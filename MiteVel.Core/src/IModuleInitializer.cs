/*
 * Hook through which a module registers its types on an Autofac ContainerBuilder.
 */
using Autofac;

namespace MiteVel.Core
{
    public interface IModuleInitializer
    {
        void Initialize(ContainerBuilder container);
    }
}
