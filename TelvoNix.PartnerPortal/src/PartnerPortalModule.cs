/*
 * Static entry point for the module, exposing its assembly, its scope, the application container
 * and an embedded resource provider built from the assembly. The debug and file-path helpers pass
 * the module scope along with each call to App.
 */
using System;
using System.Reflection;
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Providers;

namespace TelvoNix.PartnerPortal
{
    public class PartnerPortalModule
    {
        public const string Scope = ModuleConstants.SCOPE;
        public static Assembly Assembly
        {
            get { return typeof(PartnerPortalModule).Assembly; }
        }

        public static IContainer Container
        {
            get { return App.Container; }
        }

        public static void DebugOutput(Object value)
        {
            DebugOutput(() => value);
        }

        public static void DebugOutput(Func<Object> value)
        {
            // The value delegate runs only when App invokes this lambda.
            App.DebugOutput(() => new
            {
                Scope,
                Value = value.Invoke()
            });
        }

        public static string GetFilePath(string fileName)
        {
            return App.GetFilePath(App.GetIOScope(Scope), fileName);
        }



        // Private
        private static EmbeddedResourceProvider _Providers;
        /// <summary>
        /// This is a static field, so the null check runs only once, during type initialization.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(Assembly));
    }
}
