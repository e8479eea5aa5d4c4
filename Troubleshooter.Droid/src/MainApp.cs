using System;
using Android.App;
using Android.Runtime;
using MiteVel.Core;
using MiteVel.Core.Droid;
using TelvoNix.Troubleshooter;

namespace Troubleshooter.Droid
{
    [Application(Debuggable = false, UsesCleartextTraffic = false)]
    public class MainApp : Application
    {
        public static MainApp Current;

        protected MainApp(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Current = this;
        }

        public override void OnCreate()
        {
            base.OnCreate();

            App.OnDebugOutput = DebugOutput;
            
            var appConfig =
                new AppConfig
                {
                    RalnezoInstallerWebAppBaseUrl = GetString(Resource.String.RalnezoInstallerWebAppBaseUrl),
                    RalnezoInstallerApiHost = GetString(Resource.String.RalnezoInstallerApiHost),
                    RalnezoInstallerDravavexToken = GetString(Resource.String.RalnezoInstallerDravavexToken)
                };

            AndroidHost.Initialize(this, appConfig);

            App.Initialize<AndroidHost>(appConfig, handlerAssemblies: new[] { typeof(TroubleshooterModule).Assembly });
        }

        public static void DebugOutput(Func<object> action)
        {
#if DEBUG
            System.Diagnostics.Trace.WriteLine(action());
#endif
        }
    }
}
