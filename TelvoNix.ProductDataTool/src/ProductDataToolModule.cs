/*
 * Gives static access to this module's assembly, resource provider, container, debug output and
 * file paths, with debug output and file paths delegating to App under this module's scope.
 */
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Providers;
using System;
using System.Reflection;

namespace TelvoNix.ProductDataTool
{
    public class ProductDataToolModule
    {
        public const string Scope = ModuleConstants.SCOPE;

        private static EmbeddedResourceProvider _Providers;
        /// <summary>
        /// A static field initializer runs once, so every handler returns this same instance unless
        /// the field is reassigned.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(Assembly));

        public static IContainer Container => App.Container;

        public static Assembly Assembly => typeof(ProductDataToolModule).Assembly;

        public static void DebugOutput(object value)
        {
            DebugOutput(() => { return value; });
        }

        public static void DebugOutput(Func<object> value)
        {
            // value() runs only when App.DebugOutput invokes the outer lambda.
            App.DebugOutput(() => { return new { scope = Scope, value = value() }; });
        }

        public static string GetFilePath(string fileName)
        {
            return App.GetFilePath(App.GetIOScope(Scope), fileName);
        }
    }
}
