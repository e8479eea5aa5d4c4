/*
 * Static helpers for the podcast module: one embedded-resource provider over this assembly, access
 * to the app container, and debug output and file paths tagged with the podcast scope.
 */
using System;
using System.Reflection;
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Providers;

namespace TelvoNix.Podcast
{
    public class PodcastModule
    {
        public const string Scope = ModuleConstants.SCOPE;

        static EmbeddedResourceProvider _Providers;
        /// <summary>
        /// A static field initializer runs once, so one provider is built at type initialization
        /// and every handler returning PodcastModule.Providers gets that same instance.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(typeof(PodcastModule).GetTypeInfo().Assembly));

        public static Assembly Assembly => typeof(PodcastModule).GetTypeInfo().Assembly;

        public static IContainer Container => App.Container;

        public static void DebugOutput(Object value) => DebugOutput(() => value);

        public static void DebugOutput(Func<Object> value) => App.DebugOutput(() => new { Scope, Value = value() });

        public static String GetFilePath(string fileName) => App.GetFilePath(App.GetIOScope(Scope), fileName);
    }
}
