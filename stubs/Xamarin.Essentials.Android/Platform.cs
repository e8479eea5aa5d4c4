// Stand-in for Xamarin.Essentials' Android side (Platform.Init, VersionTracking.Track), beside the plain Essentials stand-in so that the core does not depend on Android.
using System.Linq;
using Android;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Core.Content;

namespace Xamarin.Essentials
{
	public static class Platform
	{
		private static Activity _Activity;

		/// <summary>From here on the device's location is read only while the app holds its location permission.</summary>
		public static void Init(Activity activity, Bundle bundle)
		{
			_Activity = activity;
			Geolocation.IsPermitted = () => ContextCompat.CheckSelfPermission(_Activity, Manifest.Permission.AccessFineLocation) == Permission.Granted;
		}
	}

	/// <summary>Keeps each version and build launched, in launch order, in the app's preferences.</summary>
	public static class VersionTracking
	{
		private const string SharedName = "xamarin.essentials.versiontracking";

		public static void Track()
		{
			foreach (var (key, value) in new[] { ("VersionTracking.Versions", AppInfo.VersionString), ("VersionTracking.Builds", AppInfo.BuildString) })
			{
				var launched = Preferences.Get(key, "", SharedName);
				if (!launched.Split('|').Contains(value))
					Preferences.Set(key, launched.Length == 0 ? value : launched + "|" + value, SharedName);
			}
		}
	}
}
