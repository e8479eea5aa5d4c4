namespace MiteVel.Core.Droid.Services.SharedHardware;

using System.Threading.Tasks;
using MiteVel.Core.Handlers;
using MiteVel.Core.Models.Hardware;
using MiteVel.Core.Services.SharedHardware;



public class BluetoothPermissionService : IBluetoothPermissionService
{
	public Android.App.Application Context { get; set; }

	private string BluetoothPermission
	{
		get => Android.Manifest.Permission.Bluetooth;
	}

	public BluetoothPermissionService(Android.App.Application context)
	{
		Context = context;
	}

	/// <summary>
	/// Bluetooth access is gained through the location permission request, so this defers to the
	/// geolocation service.
	/// </summary>
	public Task AskPermission(IJsRequestHandler jsRequestHandler)
	{
		return App.Host.Hardware.GeolocationService.AskPermission(jsRequestHandler);
	}

	public Task<BluetoothPermissionResult> CheckPermission()
	{
		var bluetoothAdapter = Android.Bluetooth.BluetoothAdapter.DefaultAdapter;
		if (bluetoothAdapter == null)
		{
			// Devices with no Bluetooth adapter throw instead of returning a result.
			throw new Xamarin.Essentials.FeatureNotSupportedException("Bluetooth is not supported by current device");
		}

		//check if location permission is enabled (required for bluetooth)
		var geoPermissionResult = App.Host.Hardware.GeolocationService.CheckPermission();

		// A disabled location service still counts as permitted here; only a missing location
		// grant or the manifest Bluetooth permission blocks access.
		var hasBluetoothLocationPermission = (geoPermissionResult.ActionRequired == null
											 || geoPermissionResult.ActionRequired == GeolocationPermissionAction.EnableGeolocationService)
											&& AndroidX.Core.Content.ContextCompat.CheckSelfPermission(Context, BluetoothPermission) == Android.Content.PM.Permission.Granted;
		var isBluetoothAdapterEnabled = bluetoothAdapter.IsEnabled;
		//if geolocation is enabled then geoPermissionResult.ActionRequired should be null hence we can confirm that bluetooth is enabled
		if (hasBluetoothLocationPermission && isBluetoothAdapterEnabled)
		{
			return Task.FromResult(new BluetoothPermissionResult
			{
				IsEnabled = true,
				ActionRequired = null,
			});
		}

		//if bluetooth geolocation not allowed then user can be asked for bluetooth permission
		if (!hasBluetoothLocationPermission)
		{
			return Task.FromResult(new BluetoothPermissionResult
			{
				IsEnabled = false,
				ActionRequired = BluetoothPermissionAction.RequestPermission,
			});
		}


		// Permission is held but the adapter is off; the user must turn it on, so no action is
		// offered.
		return Task.FromResult(new BluetoothPermissionResult
		{
			IsEnabled = false,
			ActionRequired = null, //can not ask user for bluetooth permission
		});
	}
}
