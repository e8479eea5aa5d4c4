// Stand-in for Plugin.FirebasePushNotification: the settings the app makes and Initialize are taken (written to the Android log), and a notification the user opens is handed to OnNotificationOpened; a run hands one over in PUSH_NOTIFICATION_OPENED (its data as a JSON object), a test through Open.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.Content;
using Android.Util;

namespace Plugin.FirebasePushNotification
{
	public class FirebasePushNotificationResponseEventArgs : EventArgs
	{
		public FirebasePushNotificationResponseEventArgs(IDictionary<string, object> data)
		{
			Data = data;
		}

		public IDictionary<string, object> Data { get; }
	}

	public delegate void FirebasePushNotificationResponseEventHandler(object source, FirebasePushNotificationResponseEventArgs e);

	public interface IFirebasePushNotification
	{
		event FirebasePushNotificationResponseEventHandler OnNotificationOpened;
	}

	public static class CrossFirebasePushNotification
	{
		public static IFirebasePushNotification Current { get; } = new FirebasePushNotificationManager();
	}

	public class FirebasePushNotificationManager : IFirebasePushNotification
	{
		public static string DefaultNotificationChannelId { get; set; } = "FirebasePushNotificationChannel";
		public static string DefaultNotificationChannelName { get; set; } = "General";
		public static int IconResource { get; set; }
		public static int LargeIconResource { get; set; }
		public static Android.Graphics.Color? Color { get; set; }

		public event FirebasePushNotificationResponseEventHandler OnNotificationOpened;

		internal FirebasePushNotificationManager() { }

		private static FirebasePushNotificationManager Manager => (FirebasePushNotificationManager)CrossFirebasePushNotification.Current;

		/// <summary>
		/// Registers the app for push notifications; a notification that opened the app (PUSH_NOTIFICATION_OPENED)
		/// is handed over now.
		/// </summary>
		public static void Initialize(Context context, bool resetToken, bool createDefaultNotificationChannel = true, bool autoRegistration = true)
		{
			Log.Info("FirebasePushNotification", $"Initialize channel={DefaultNotificationChannelId} ({DefaultNotificationChannelName}) icon={IconResource} resetToken={resetToken} createDefaultNotificationChannel={createDefaultNotificationChannel} autoRegistration={autoRegistration}");
			var opened = Environment.GetEnvironmentVariable("PUSH_NOTIFICATION_OPENED");
			if (!string.IsNullOrEmpty(opened))
				Open(JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(opened).ToDictionary(x => x.Key, x => (object)x.Value.ToString()));
		}

		/// <summary>The user opens a push notification carrying data.</summary>
		public static void Open(IDictionary<string, object> data)
		{
			Log.Info("FirebasePushNotification", "Opened " + string.Join(", ", data.Select(x => $"{x.Key}={x.Value}")));
			Manager.OnNotificationOpened?.Invoke(Manager, new FirebasePushNotificationResponseEventArgs(data));
		}
	}
}
