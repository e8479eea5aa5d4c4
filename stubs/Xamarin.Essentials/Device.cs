// Stand-in for Xamarin.Essentials' device calls: the device is a plain one whose state (network,
// position, known places, pressure) a run or a test sets; what it is asked to do is written to standard error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }
	public enum SensorSpeed { Default, UI, Game, Fastest }
	public enum GeolocationAccuracy { Default, Lowest, Low, Medium, High, Best }
	public enum DeviceType { Unknown, Physical, Virtual }
	public enum BrowserLaunchMode { SystemPreferred, External }
	public enum BrowserTitleMode { Default, Show, Hide }
	[Flags] public enum BrowserLaunchFlags { None = 0, LaunchAdjacent = 1, PresentAsPageSheet = 2, PresentAsFormSheet = 4 }

	public class FeatureNotSupportedException : NotSupportedException
	{
		public FeatureNotSupportedException(string message) : base(message) { }
	}

	public class FeatureNotEnabledException : InvalidOperationException
	{
		public FeatureNotEnabledException(string message) : base(message) { }
	}

	public class PermissionException : UnauthorizedAccessException
	{
		public PermissionException(string message) : base(message) { }
	}

	static class Device
	{
		public static void Say(string what) => Console.Error.WriteLine($"[device] {what}");
	}

	public static class MainThread
	{
		/// <summary>
		/// Runs the action at once on the calling thread, whereas Essentials posts it to the main
		/// thread unless the caller is already there; the async forms likewise just call funcTask.
		/// </summary>
		public static void BeginInvokeOnMainThread(Action action) => action();
		public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) => funcTask();
		public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask) => funcTask();
	}

	public static class Connectivity
	{
		/// <summary>A run sets it with ANDROID_NETWORK_ACCESS (None, Local, ConstrainedInternet, Internet).</summary>
		public static NetworkAccess NetworkAccess { get; set; } = Enum.Parse<NetworkAccess>(Environment.GetEnvironmentVariable("ANDROID_NETWORK_ACCESS") ?? "Internet", true);
	}

	public static class AppInfo
	{
		public static string Name { get; set; } = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name;
		public static string PackageName { get; set; } = Name;
		public static string VersionString { get; set; } = "1.0";
		public static string BuildString { get; set; } = "1";
	}

	public readonly struct DevicePlatform
	{
		readonly string _Name;
		DevicePlatform(string name) => _Name = name;
		public static DevicePlatform Android { get; } = new DevicePlatform("Android");
		public override string ToString() => _Name ?? "";
	}

	public static class DeviceInfo
	{
		public static DevicePlatform Platform => DevicePlatform.Android;
		/// <summary>
		/// Always Virtual here, and VersionString is the host's OS version rather than the Android
		/// release that Essentials reports.
		/// </summary>
		public static DeviceType DeviceType => DeviceType.Virtual;
		public static string VersionString => Environment.OSVersion.VersionString;
	}

	public class Location
	{
		public Location() { }
		public Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double? Altitude { get; set; }
		public double? Accuracy { get; set; }
		public DateTimeOffset Timestamp { get; set; } = DateTimeOffset.UtcNow;
	}

	public class Placemark
	{
		public Location Location { get; set; }
		public string CountryCode { get; set; }
		public string CountryName { get; set; }
		public string AdminArea { get; set; }
		public string Locality { get; set; }
		public string SubLocality { get; set; }
		public string Thoroughfare { get; set; }
		public string SubThoroughfare { get; set; }
		public string PostalCode { get; set; }
		public string FeatureName { get; set; }
	}

	public class GeolocationRequest
	{
		public GeolocationRequest(GeolocationAccuracy accuracy) : this(accuracy, TimeSpan.Zero) { }
		public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout) { DesiredAccuracy = accuracy; Timeout = timeout; }
		public GeolocationAccuracy DesiredAccuracy { get; set; }
		public TimeSpan Timeout { get; set; }
	}

	public static class Geolocation
	{
		/// <summary>Where the device is; null while it has no fix. A run sets it with ANDROID_LOCATION="latitude,longitude".</summary>
		public static Location DeviceLocation { get; set; } = Environment.GetEnvironmentVariable("ANDROID_LOCATION") is string set
			? new Location(double.Parse(set.Split(',')[0], CultureInfo.InvariantCulture), double.Parse(set.Split(',')[1], CultureInfo.InvariantCulture))
			: new Location(0, 0);

		/// <summary>Whether the app holds its location permission; Platform.Init hands in the Android side's answer.</summary>
		internal static Func<bool> IsPermitted = () => true;

		/// <summary>
		/// The request's accuracy and timeout are ignored, Accuracy is fixed at 5 and no
		/// FeatureNotEnabledException is ever thrown; as in Essentials, a missing permission fails
		/// the task with PermissionException.
		/// </summary>
		static Task<Location> Fix() => !IsPermitted()
			? Task.FromException<Location>(new PermissionException("The location permission was not granted."))
			: Task.FromResult(DeviceLocation == null ? null : new Location(DeviceLocation.Latitude, DeviceLocation.Longitude) { Altitude = DeviceLocation.Altitude, Accuracy = 5 });
		public static Task<Location> GetLastKnownLocationAsync() => Fix();
		public static Task<Location> GetLocationAsync(GeolocationRequest request) => Fix();
		public static Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
		{
			cancelToken.ThrowIfCancellationRequested();
			return Fix();
		}
	}

	public static class Geocoding
	{
		/// <summary>
		/// The places the device's geocoder knows. A run sets them with ANDROID_GEOCODER_PLACES, a JSON
		/// array of placemarks: [{"location":{"latitude":..,"longitude":..},"featureName":..,"thoroughfare":..,"locality":..,"countryName":..}].
		/// </summary>
		public static List<Placemark> KnownPlaces { get; } = JsonSerializer.Deserialize<List<Placemark>>(Environment.GetEnvironmentVariable("ANDROID_GEOCODER_PLACES") ?? "[]", new JsonSerializerOptions(JsonSerializerDefaults.Web));

		static double Distance(Location a, double latitude, double longitude)
			=> Math.Pow(a.Latitude - latitude, 2) + Math.Pow(a.Longitude - longitude, 2);

		/// <summary>
		/// Returns every known place, however far away, nearest first by squared degree difference,
		/// rather than asking the platform geocoder.
		/// </summary>
		public static Task<IEnumerable<Placemark>> GetPlacemarksAsync(double latitude, double longitude)
		{
			var found = new List<Placemark>(KnownPlaces);
			found.Sort((a, b) => Distance(a.Location, latitude, longitude).CompareTo(Distance(b.Location, latitude, longitude)));
			return Task.FromResult<IEnumerable<Placemark>>(found);
		}

		public static Task<IEnumerable<Placemark>> GetPlacemarksAsync(Location location) => GetPlacemarksAsync(location.Latitude, location.Longitude);

		public static Task<IEnumerable<Location>> GetLocationsAsync(string address)
			=> Task.FromResult<IEnumerable<Location>>(KnownPlaces.FindAll(x => x.FeatureName == address || x.Thoroughfare == address).ConvertAll(x => x.Location));
	}

	public struct BarometerData
	{
		public BarometerData(double pressure) => PressureInHectopascals = pressure;
		public double PressureInHectopascals { get; }
	}

	public class BarometerChangedEventArgs : EventArgs
	{
		public BarometerChangedEventArgs(BarometerData reading) => Reading = reading;
		public BarometerData Reading { get; }
	}

	public static class Barometer
	{
		/// <summary>The air pressure at the device, in hectopascals. A run sets it with ANDROID_PRESSURE_HPA.</summary>
		public static double PressureInHectopascals { get; set; } = double.Parse(Environment.GetEnvironmentVariable("ANDROID_PRESSURE_HPA") ?? "1013.25", CultureInfo.InvariantCulture);
		public static bool IsMonitoring { get; private set; }
		public static event EventHandler<BarometerChangedEventArgs> ReadingChanged;

		/// <summary>
		/// Sends a single reading on a pool thread and ignores the speed, whereas Essentials keeps
		/// reporting until Stop and throws when the device has no barometer.
		/// </summary>
		public static void Start(SensorSpeed sensorSpeed)
		{
			IsMonitoring = true;
			Task.Run(() => ReadingChanged?.Invoke(null, new BarometerChangedEventArgs(new BarometerData(PressureInHectopascals))));
		}

		public static void Stop() => IsMonitoring = false;
	}

	public static class Vibration
	{
		public static void Vibrate() => Vibrate(TimeSpan.FromMilliseconds(500));
		public static void Vibrate(double duration) => Vibrate(TimeSpan.FromMilliseconds(duration));
		public static void Vibrate(TimeSpan duration) => Device.Say($"vibrate {duration.TotalMilliseconds} ms");
		public static void Cancel() => Device.Say("vibrate cancel");
	}

	public class ShareTextRequest
	{
		public string Title { get; set; }
		public string Text { get; set; }
	}

	public class ShareFile
	{
		public ShareFile(string fullPath) => FullPath = fullPath;
		public string FullPath { get; }
	}

	public class ShareFileRequest
	{
		public string Title { get; set; }
		public ShareFile File { get; set; }
	}

	public static class Share
	{
		public static Task RequestAsync(ShareTextRequest request)
		{
			Device.Say($"share text '{request.Title}': {request.Text}");
			return Task.CompletedTask;
		}

		public static Task RequestAsync(ShareFileRequest request)
		{
			Device.Say($"share file '{request.Title}': {request.File.FullPath}");
			return Task.CompletedTask;
		}
	}

	public class EmailMessage
	{
		public string Subject { get; set; }
		public string Body { get; set; }
		public List<string> To { get; set; }
	}

	public static class Email
	{
		public static Task ComposeAsync(EmailMessage message)
		{
			Device.Say($"email to {string.Join(";", message.To)} '{message.Subject}': {message.Body}");
			return Task.CompletedTask;
		}
	}

	public class BrowserLaunchOptions
	{
		public BrowserLaunchMode LaunchMode { get; set; }
		public BrowserTitleMode TitleMode { get; set; }
		public System.Drawing.Color? PreferredToolbarColor { get; set; }
		public System.Drawing.Color? PreferredControlColor { get; set; }
		public BrowserLaunchFlags Flags { get; set; }
	}

	public static class Browser
	{
		public static Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
		{
			Device.Say($"browser {options.LaunchMode} {uri}");
			return Task.FromResult(true);
		}
	}
}
