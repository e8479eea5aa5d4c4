/*
 * Declares the launcher activity: it starts in portrait and, where the isTablet boolean resource
 * is false, switches to full-sensor rotation before the base web activity's OnCreate runs.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using MiteVel.Core.Droid.WebActivity;

namespace Troubleshooter.Droid
{
    [Activity(
        Label = "@string/app_name",
        Theme = "@style/AppTheme.Splash",
        MainLauncher = true,
        NoHistory = false,
        ScreenOrientation = ScreenOrientation.Portrait,
        ConfigurationChanges = ConfigChanges.ScreenSize |
                               ConfigChanges.Orientation,
        HardwareAccelerated = true
    )]
    public class MainActivity : MainWebActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            if (!Resources.GetBoolean(Resource.Boolean.isTablet))
            {
                RequestedOrientation = ScreenOrientation.FullSensor;
            }

            // Called only after RequestedOrientation is set, so the orientation override comes
            // before the base activity's setup.
            base.OnCreate(savedInstanceState);
        }
    }
}
