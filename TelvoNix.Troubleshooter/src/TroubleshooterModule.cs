/*
 * Gives the troubleshooter's handlers static access to its scope, its embedded resource provider,
 * its assembly and the app container. It also wraps debug output and file paths with that scope.
 */
using System;
using System.Reflection;
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;

namespace TelvoNix.Troubleshooter
{
    public class TroubleshooterModule
    {
        /// <summary>
        /// Set once at type initialization, when _Providers is still null, to a provider over this
        /// assembly.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(Assembly));
        private static EmbeddedResourceProvider _Providers;

        public const string Scope = ModuleConstants.SCOPE;
        public static Assembly Assembly => typeof(TroubleshooterModule).Assembly;
        public static IContainer Container => App.Container;
        
        public static void DebugOutput(object value)
        {
            DebugOutput(() => value);
        }
        
        public static void DebugOutput(Func<object> value)
        {
            // The value is tagged with the scope, and value() runs only when App.DebugOutput
            // evaluates the outer lambda.
            App.DebugOutput(() => new { scope = Scope, value = value() });
        }

        public static string GetFilePath(string fileName)
        {
            return App.GetFilePath(App.GetIOScope(Scope), fileName);
        }
    }
}
