/*
 * Holds the module's shared scope, assembly and embedded-resource provider, and registers its
 * refrigerant and units providers with the Autofac container builder.
 */
using System.Reflection;
using Autofac;
using RALNEZOInstaller.Core.Refrigerants;
using RALNEZOInstaller.Core.Units;
using MiteVel.Core;
using MiteVel.Core.Providers;

namespace TelvoNix.Refrigerants
{
    public class RefrigerantsModule
    {
        private static EmbeddedResourceProvider _Providers;

        public const string Scope = ModuleConstants.SCOPE;

        public static Assembly Assembly => typeof(RefrigerantsModule).Assembly;

        public static IContainer Container => App.Container;

        /// <summary>
        /// A static field initialized once with the type, so every handler that reads it gets the
        /// same provider instance.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(Assembly));

        public static void Initialize(ContainerBuilder container)
        {
            // SingleInstance yields one shared provider per container, so each lazy lookup in the
            // HTTP handler gets the same object.
            container.RegisterType<RALNEZORefrigerantsProvider>().As<IDCSRefrigerantsProvider>().SingleInstance();
            container.RegisterType<RALNEZOUnitsProvider>().As<IDCSUnitsProvider>().SingleInstance();
        }
    }
}
