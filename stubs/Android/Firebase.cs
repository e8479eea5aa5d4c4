// Stand-in for Firebase (Xamarin.Firebase.Common, .Analytics, .Installations): events and user properties go to the Android log; the installation token comes through a Play services Task.
using System;
using System.Security.Cryptography;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Firebase
{
	public class FirebaseApp : Java.Lang.Object
	{
		private static FirebaseApp _Instance;

		public static FirebaseApp InitializeApp(Context context)
		{
			Log.Info("FirebaseApp", "Initialized default FirebaseApp");
			return _Instance ??= new FirebaseApp();
		}
	}
}

namespace Firebase.Analytics
{
	public sealed class FirebaseAnalytics : Java.Lang.Object
	{
		private static readonly FirebaseAnalytics _Instance = new FirebaseAnalytics();

		public static FirebaseAnalytics GetInstance(Context context) => _Instance;

		public void LogEvent(string name, Bundle parameters)
		{
			Log.Info("FA", $"Logging event: origin=app, name={name}, params={parameters?.ToString() ?? "Bundle[{}]"}");
		}

		public void SetUserProperty(string name, string value)
		{
			Log.Info("FA", $"Setting user property: {name}, {value}");
		}
	}
}

namespace Firebase.Installations
{
	public class InstallationTokenResult : Java.Lang.Object
	{
		internal InstallationTokenResult(string token)
		{
			Token = token;
		}

		public string Token { get; }
	}

	/// <summary>One installation per run; its token is made on first ask and on a forced refresh.</summary>
	public sealed class FirebaseInstallations : Java.Lang.Object
	{
		private string _Token;

		public static FirebaseInstallations Instance { get; } = new FirebaseInstallations();

		public Android.Gms.Tasks.Task GetToken(bool forceRefresh)
		{
			if (_Token == null || forceRefresh)
				_Token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
			return new Android.Gms.Tasks.Task(new InstallationTokenResult(_Token), null);
		}
	}
}
