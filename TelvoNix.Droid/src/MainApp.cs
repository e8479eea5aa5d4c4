/*
 * Builds the installer app's configuration from Android string resources when the process starts.
 * It passes that configuration to the Android host, then to the module system along with the
 * refrigerants and magnetic-tool module initializers, and finally sets up Firebase push
 * notifications. The host is initialized before Modules.Initialize, so modules are registered
 * after the host already holds the configuration.
 */
using System;

using Android.App;
using Android.OS;
using Android.Runtime;

using MiteVel.Core;
using TelvoNix.Droid;
using TelvoNix.MagneticTool.Droid;
using TelvoNix.Refrigerants;
using Android.Graphics;
using AndroidX.Core.Content;
using Plugin.FirebasePushNotification;

namespace TelvoNix.Droid
{
	[Application(Debuggable=false, UsesCleartextTraffic = false)]
	public class MainApp : Application
	{
        /// <summary>
        /// Assigned in the constructor, so it stays null until Android has created the application
        /// object.
        /// </summary>
        public static MainApp Current;

        /// <summary>
        /// Android calls this JNI constructor when it creates the managed application class, before
        /// OnCreate runs.
        /// </summary>
        protected MainApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{	
            Current = this;			
		}

        public override void OnCreate()
        {
            base.OnCreate();


            // Every endpoint, token and auth setting comes from string resources, so changing them
            // means editing resources, not this code.
            var appConfig = new RALNEZOInstallerAppConfig
            {
                RalnezoInstallerWebAppBaseUrl = GetString(Resource.String.WEB_APP_BASE_URL),
                RalnezoInstallerApiHost = GetString(Resource.String.WEB_API_BASE_URL),
                RalnezoInstallerDravavexToken = GetString(Resource.String.DRAVAVEX_DEBUGGING_DEV_TOKEN),
                AuthConfig = new RALNEZOInstallerAuthConfig
                {
                    ClientId = GetString(Resource.String.AUTH0_CLIENT_ID),
                    Domain = GetString(Resource.String.AUTH0_CLIENT_DOMAIN),
                    Audience = GetString(Resource.String.DCSINSTALLER_API_SCOPE_URI)
                },
                DIPProfileSpaDomain = GetString(Resource.String.DIP_PROFILE_SPA_DOMAIN)
            };

            RALNEZOInstallerAndroidHost.Initialize(this, appConfig);

            Modules.Initialize<RALNEZOInstallerAndroidHost>(appConfig, new MiteVel.Core.IModuleInitializer[] {
                new RefrigerantsModuleInitializer(),
                new MagneticToolModuleInitializer()
            });

            ActivateFCM();
        }

        private void ActivateFCM()
        {
            // The default channel id and name are set only on Android 8.0 (API 26) and above,
            // because notification channels exist only from that version.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                FirebasePushNotificationManager.DefaultNotificationChannelId = "FirebasePushNotificationChannel";
                FirebasePushNotificationManager.DefaultNotificationChannelName = "General";
            }

            Plugin.FirebasePushNotification.FirebasePushNotificationManager.IconResource = Resource.Drawable.cooling_unit;
            Plugin.FirebasePushNotification.FirebasePushNotificationManager.Color = new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.colorPrimary));
            Plugin.FirebasePushNotification.FirebasePushNotificationManager.LargeIconResource = Resource.Drawable.cooling_unit;

            // If push setup fails, the error is logged and not rethrown, so the app still starts,
            // just without push notifications.
            try
            {
                Plugin.FirebasePushNotification.FirebasePushNotificationManager.Initialize(this, false, true, true);
            }
            catch (Exception er)
            {
                MiteVel.Core.App.LogError($"Unable to initialize FirebasePushNotificationManager. {er.ToString()}");
            }
        }

    }
}
