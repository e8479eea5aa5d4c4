/*
 * Static entry point for the campaigns module. It exposes the module's scope, assembly, shared
 * embedded-resource provider and the App container. Debug output and file-path lookups go through
 * App, tagged or scoped with the campaigns scope.
 */
using System;
using System.Reflection;
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Providers;

namespace TelvoNix.Campaigns
{
    public class CampaignsModule
    {
        public const string Scope = ModuleConstants.SCOPE;
        /// <summary>
        /// This runs once, during type initialization. _Providers is still null then, so one
        /// provider over this assembly is created and stored in both fields; the handlers reuse it.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(CampaignsModule.Assembly));
        static EmbeddedResourceProvider _Providers;


		public static Assembly Assembly
		{
			get { return typeof(CampaignsModule).Assembly; }
		}

		public static IContainer Container
		{
			get { return App.Container; }
		}

        public static void DebugOutput(object value)
        {
            // The value is wrapped in a lambda so both overloads share the one path below.
            DebugOutput(() => value);
        }

        public static void DebugOutput(Func<object> value)
        {
            // The value is called inside the lambda handed to App, so it is evaluated only if App
            // invokes that lambda.
            App.DebugOutput(() => new { Key = Scope, Value = value() });
        }

        public static string GetFilePath(string fileName)
        {
            return App.GetFilePath(App.GetIOScope(Scope), fileName);
        }
    }
}
