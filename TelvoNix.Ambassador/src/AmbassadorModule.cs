/*
 * Gathers static hooks for the "ambassador" module: an embedded-resource provider over this
 * assembly, the app-wide container, scope-tagged debug output and scope-relative file paths. The
 * handlers take Providers from here, so they share one instance.
 */
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Providers;
using System;
using System.Reflection;

namespace TelvoNix.Ambassador
{
    public class AmbassadorModule
    {
        private static EmbeddedResourceProvider _Providers;
        /// <summary>
        /// The initializer runs once, during static initialization, while _Providers is still null,
        /// so it always builds the provider.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(Assembly));
        public const string Scope = ModuleConstants.SCOPE;

        public static Assembly Assembly { get => typeof(AmbassadorModule).Assembly; }
        public static IContainer Container { get => App.Container; }

        public static void DebugOutput(object value) => DebugOutput(() => value);
        public static void DebugOutput(Func<object> value)
        {
            // value() runs only when App invokes this outer delegate, so a costly value is
            // computed only if output is produced.
            App.DebugOutput(() => new { Scope, value = value() });
        }

        public static string GetFilePath(string fileName) => App.GetFilePath(App.GetIOScope(Scope), fileName);
    }
}
