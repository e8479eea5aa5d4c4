/*
 * Reports and requests location access on Android for the shared geolocation service.
 * CheckPermission combines the fine-location grant with the device location setting into a result
 * naming the action a caller should take next. AskPermission, on the main thread, subscribes to
 * permission results from the handler's activity and asks for fine location. The rationale flag is
 * shared state: it is read before each request and refreshed when a result arrives.
 * CheckPermission uses it to choose between EnableGeolocationAccess and RequestPermission.
 */
namespace MiteVel.Core.Droid.Services.SharedHardware;

using System;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using MiteVel.Core.Droid.Events;
using MiteVel.Core.Handlers;
using MiteVel.Core.Models.Hardware;
using MiteVel.Core.Services.SharedHardware;
using Xamarin.Essentials;


public class GeolocationService : MiteVel.Core.Services.SharedHardware.GeolocationService
{
	#region Constants
	#endregion

	#region Variables
	static readonly int REQUEST_LOCATION_PERMISSION = 1;
	#endregion

	#region Properties
	private string LocationPermission
	{
		get => Manifest.Permission.AccessFineLocation;
	}

	public Android.App.Application Context { get; set; }

	/// <summary>
	/// Starts true, so before any request a missing permission is reported as EnableGeolocationAccess.
	/// </summary>
	bool ShouldShowRequestPermissionRationale = true;
	#endregion

	#region Constructors
	public GeolocationService(Android.App.Application context)
	{
		Context = context;
	}
	#endregion

	#region Methods
	public override Task AskPermission(IJsRequestHandler jsRequestHandler)
	{
		TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

		Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
		{
			try
			{
				var activity = jsRequestHandler.GetActivity();

				// Removing before adding keeps repeated calls from attaching the handler more than
				// once to the same activity.
				activity.OnReceivedPermissionRequestResult -= OnReceivedPermissionRequestResult;
				activity.OnReceivedPermissionRequestResult += OnReceivedPermissionRequestResult;

				// Read before the prompt so CheckPermission can pick EnableGeolocationAccess rather than
				// RequestPermission.
				ShouldShowRequestPermissionRationale = activity.ShouldShowRequestPermissionRationale(LocationPermission);

				// A null activity already throws at the subscription above, and the catch turns
				// that into a faulted task.
				activity?.RequestPermissions(new string[1] { LocationPermission }, REQUEST_LOCATION_PERMISSION);

				// The task completes once the request is issued, not when the user answers; the
				// outcome is only visible later through CheckPermission.
				tcs.SetResult(true);
			}
			catch(Exception ex)
			{
				tcs.SetException(ex);
			}
		});

		return tcs.Task;
	}

	private void OnReceivedPermissionRequestResult(object sender, PermissionRequestResultEventArgs e)
	{
		var activity = sender as Activity;

		ShouldShowRequestPermissionRationale = ActivityCompat.ShouldShowRequestPermissionRationale(activity, this.LocationPermission);

		if (e.GrantResults == null
			|| e.Permissions == null
			|| e.GrantResults.Length != e.Permissions.Length)
			return;

		int i = -1;
		foreach (string permission in e.Permissions)
		{
			i++;

			if (permission != this.LocationPermission)
				continue;
		}
	}

	public override GeolocationPermissionResult CheckPermission()
	{
		var isGeolocationServiceEnabled = IsGeolocationServiceEnabled();

		var locationPermissionAccess = ContextCompat.CheckSelfPermission(this.Context, this.LocationPermission) == Android.Content.PM.Permission.Granted;

		var result = new GeolocationPermissionResult
		{
			IsServiceEnabled = isGeolocationServiceEnabled,
			IsEnabled = locationPermissionAccess && isGeolocationServiceEnabled,
		};

		// Example: permission granted but location off gives IsServiceEnabled false, IsEnabled
		// false and EnableGeolocationService; without the grant, the flag decides the action
		// whatever the service state, and with both present ActionRequired is left unset.
		if (!locationPermissionAccess)
			result.ActionRequired = ShouldShowRequestPermissionRationale ? GeolocationPermissionAction.EnableGeolocationAccess : GeolocationPermissionAction.RequestPermission;
		else if (!isGeolocationServiceEnabled)
			result.ActionRequired = GeolocationPermissionAction.EnableGeolocationService;

		return result;
	}

	public override bool IsGeolocationServiceEnabled()
	{
		// From Android 9 the LocationManager answers directly, with errors logged and rethrown;
		// earlier versions read the secure LocationMode setting, where 0 means location is off.
		if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
		{
			try
			{
				return ((Android.Locations.LocationManager)Context.GetSystemService(Android.Content.Context.LocationService)).IsLocationEnabled;
			}
			catch (System.Exception ex)
			{
				App.LogError($"Unable to get location service status. Error: '{ex}'");
				throw;
			}
		}
		else
		{
			return Settings.Secure.GetInt(Context.ContentResolver, Settings.Secure.LocationMode) != 0;
		}
	}
	#endregion
}
