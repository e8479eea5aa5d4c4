/*
 * Gives module-wide static access to an embedded-resource provider built from this assembly and to
 * the app container, and sends debug output and file-path lookups to App under this module's
 * scope.
 */
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Providers;
using System;
using System.Reflection;

namespace TelvoNix.ProductFinder
{
    public class ProductFinderModule
    {
        private static EmbeddedResourceProvider _Providers;
        public const string Scope = ModuleConstants.SCOPE;

        public static Assembly Assembly => typeof(ProductFinderModule).Assembly;

        /// <summary>
        /// Built once, during static initialization, from this class's assembly; every handler
        /// returns this same instance.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ??= new EmbeddedResourceProvider(Assembly);

        public static IContainer Container => App.Container;

        public static void DebugOutput(object value)
        {
            DebugOutput(() => value);
        }

        public static void DebugOutput(Func<object> value)
        {
            // Each value is paired with the scope in a tuple, and it is computed only when App
            // invokes the lambda.
            App.DebugOutput(() => (Scope, value()));
        }

        public static string GetFilePath(string fileName)
        {
            return App.GetFilePath(App.GetIOScope(Scope), fileName);
        }
    }
}
