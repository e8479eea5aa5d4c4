/*
 * Static entry points for the module: its resource provider, its assembly, the app's DI container,
 * debug output and file paths under the module's IO scope. Initialize registers the platform's
 * legacy photo export and magnetic sensor implementations as single instances. The handlers
 * resolve these from Container and return false when they are absent.
 */
using System;
using System.Reflection;
using MiteVel.Core;
using MiteVel.Core.Providers;
using Autofac;
using MiteVel.Core.Handlers;
using TelvoNix.MagneticTool.Handlers;
using TelvoNix.MagneticTool.Legacy;
using Plugin.SimpleAudioPlayer;
using MiteVel.Core.Helpers;
using Xamarin.Essentials;
using TelvoNix.MagneticTool.MagnitudeCalculations;
using MiteVel.Core.Models;
using static MiteVel.Core.Handlers.HandlerMethodAttribute;
using MiteVel.Core.Handlers.Http;
using Newtonsoft.Json.Linq;
using TelvoNix.MagneticTool.Models;
using System.Timers;

namespace TelvoNix.MagneticTool
{
    public class MagneticToolModule
    {

        private static EmbeddedResourceProvider _Providers;
        /// <summary>
        /// _Providers is still null when this static initializer runs, so the provider is created
        /// here during type initialization.
        /// </summary>
        public static EmbeddedResourceProvider Providers = _Providers ?? (_Providers = new EmbeddedResourceProvider(Assembly));

        public const string Scope = ModuleConstants.SCOPE;

        public static Assembly Assembly
        {
            get
            {
                return typeof(MagneticToolModule).Assembly;
            }
        }

        public static IContainer Container
        {
            get
            {
                return App.Container;
            }
        }

        public static void DebugOutput(object value)
        {
            DebugOutput(() => value);
        }

        /// <summary>
        /// Wraps the produced value together with the module scope in an anonymous object before
        /// passing it on.
        /// </summary>
        public static void DebugOutput(Func<object> value)
        {
            App.DebugOutput(() => new { Scope, Value = value.Invoke() });
        }

        public static string GetFilePath(string fileName)
        {
            return App.GetFilePath(App.GetIOScope(Scope), fileName);
        }

        /// <summary>
        /// Must run on the builder before the container is built. SingleInstance makes start and
        /// stop in the hardware handler share one sensor service, so the callback is unsubscribed
        /// from the object it was added to.
        /// </summary>
        public static void Initialize<LegacyTestPhotosExport, MagneticSensorService>(ContainerBuilder container)
            where LegacyTestPhotosExport : ILegacyTestPhotosExportService
            where MagneticSensorService : IMagneticSensorService
        {
            container.RegisterType<LegacyTestPhotosExport>().As<ILegacyTestPhotosExportService>().SingleInstance();
            container.RegisterType<MagneticSensorService>().As<IMagneticSensorService>().SingleInstance();
        }


    }
}
