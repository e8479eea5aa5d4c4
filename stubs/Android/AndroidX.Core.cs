// Stand-in for AndroidX.Core (and Android.Support): the compat helpers, answered by the Android stand-in's permissions.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.App
{
	public class NotificationManagerCompat : Java.Lang.Object
	{
		public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();

		/// <summary>As from Android 13: only once the user has allowed POST_NOTIFICATIONS.</summary>
		public bool AreNotificationsEnabled() => AndroidStandIn.Current.CheckSelfPermission("android.permission.POST_NOTIFICATIONS") == Permission.Granted;
	}

	public class ActivityCompat : Java.Lang.Object
	{
		public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) =>
			activity.ShouldShowRequestPermissionRationale(permission);
	}
}

namespace AndroidX.Core.Content
{
	public partial class ContextCompat : Java.Lang.Object
	{
		public static Permission CheckSelfPermission(Context context, string permission) =>
			AndroidStandIn.Current.CheckSelfPermission(permission);
	}
}
