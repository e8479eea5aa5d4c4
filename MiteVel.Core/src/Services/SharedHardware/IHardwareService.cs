/*
 * Aggregates the vibrator, geolocation, geocoding, barometer and Bluetooth permission services
 * behind one hardware entry point.
 */
namespace MiteVel.Core.Services.SharedHardware
{
    public interface IHardwareService
    {
        IVibrator Vibrator { get; }
        IGeolocationService GeolocationService { get; }
        IGeocodingService GeocodingService { get; }
        IBarometerService BarometerService { get; }
        IBluetoothPermissionService BluetoothPermissionService { get; }
    }
}
