using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using MiteVel.Core;
using MiteVel.Core.Droid.WebActivity;
using MiteVel.LocalNotificationManager.Droid;

namespace TelvoNix.Droid.Activities
{
    /// <summary>
    /// The web screen. SingleTop: a local notification the user opens comes to the running screen
    /// through OnNewIntent.
    /// </summary>
    [Activity(
        Label = "@string/app_name",
        MainLauncher = true,
        LaunchMode = LaunchMode.SingleTop,
        ScreenOrientation = ScreenOrientation.Portrait,
        ConfigurationChanges = ConfigChanges.ScreenSize |
                               ConfigChanges.Orientation,
        HardwareAccelerated = true
    )]
    public class MainActivity : MainWebActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            NavigateToLocalNotificationUrl(Intent);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            NavigateToLocalNotificationUrl(intent);
        }

        /// <summary>
        /// A local notification opens this screen with the LOCAL_NOTIFICATION extra and its url as
        /// data; the page navigates there (once it is ready).
        /// </summary>
        void NavigateToLocalNotificationUrl(Intent intent)
        {
            if (intent.GetBooleanExtra(DroidLocalNotificationService.LOCAL_NOTIFICATION, false))
                App.GlobalNavigationHandler.NavigateToRoute(intent.DataString);
        }
    }
}
