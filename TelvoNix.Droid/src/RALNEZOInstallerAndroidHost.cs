/*
 * Android host for the installer app: it extends AndroidHost and supplies the auth,
 * notification-permission, audio-player and local-notification services. Each service is created
 * the first time its property is read and then cached in its field, so later reads return the same
 * instance. Initialize has to run before any of these properties is read, because they use
 * AndroidHost.AppConfig and AndroidHost.Context.
 */
using MiteVel.Core;
using MiteVel.Core.Droid;
using TelvoNix.Droid.Services;
using MiteVel.Core.Services;
using MiteVel.Core.Droid.Services;
using MiteVel.AudioPlayer;
using MiteVel.AudioPlayer.Droid;
using TelvoNix.Droid.Activities;
using MiteVel.LocalNotificationManager;
using MiteVel.LocalNotificationManager.Droid;
using MiteVel.DIP;
using MiteVel.DIP.Droid;

namespace TelvoNix.Droid
{
    public class RALNEZOInstallerAndroidHost : AndroidHost, IAuthHost, INotificationPermissionHost, IAudioPlayerHost, ILocalNotificationHost
    {
        /// <summary>
        /// These backing fields start as null and stay null until their property is first read.
        /// </summary>
        IAuthService _AuthenticationService;
        INotificationPermissionService _NotificationPermissionService;
        IAudioPlayerService _AudioPlayerService;
        ILocalNotificationService _LocalNotificationService;

        /// <summary>
        /// Hides AndroidHost.Initialize so that the push notification service is also set up, after
        /// the base host has been initialized.
        /// </summary>
        public static new void Initialize(Android.App.Application context, AppConfig appConfig)
        {
            AndroidHost.Initialize(context, appConfig);
            PushNotificationService.Initialize();
        }


        public IAuthService AuthService
        {
            get
            {
                // Cast assumes the host was initialized with a RALNEZOInstallerAppConfig; any
                // other config type throws here on first access.
                return _AuthenticationService ?? (_AuthenticationService = new AndroidAuthService(((RALNEZOInstallerAppConfig)AndroidHost.AppConfig).AuthConfig));
            }
        }

        public INotificationPermissionService NotificationPermissionService
        {
            get
            {
                return _NotificationPermissionService ?? (_NotificationPermissionService = new NotificationPermissionAndroidService());
            }
        }

        public IAudioPlayerService AudioPlayerService
        {
            get
            {
                return _AudioPlayerService ?? (_AudioPlayerService = new DroidAudioPlayerService());
            }
        }

        public ILocalNotificationService LocalNotificationService
        {
            get
            {
                return _LocalNotificationService
                       ?? (_LocalNotificationService = new DroidLocalNotificationService(AndroidHost.Context, typeof(MainActivity)));
            }
        }
    }
}
