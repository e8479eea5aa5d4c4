// Stand-in for Mono.Android's Android (Manifest), Android.Provider (Settings.Secure), Android.Locations (LocationManager) and Android.Bluetooth (BluetoothAdapter): a device with location on and Bluetooth on.
using Android.Content;

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Bluetooth = "android.permission.BLUETOOTH";
		}
	}
}

namespace Android.Provider
{
	public static class Settings
	{
		public class SettingNotFoundException : Java.Lang.Exception
		{
			public SettingNotFoundException(string name) : base(name) { }
		}

		public static class Secure
		{
			public const string LocationMode = "location_mode";

			public static int GetInt(ContentResolver cr, string name) =>
				cr.Settings.TryGetValue(name, out var value) ? int.Parse(value) : throw new SettingNotFoundException(name);
		}
	}
}

namespace Android.Locations
{
	public class LocationManager : Java.Lang.Object
	{
		public bool IsLocationEnabled => true;
	}
}

namespace Android.Bluetooth
{
	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		/// <summary>
		/// Never null here, while on Android it is null on a device without Bluetooth.
		/// </summary>
		public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

		public bool IsEnabled => true;
	}
}
