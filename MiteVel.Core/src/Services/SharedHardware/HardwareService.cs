/*
 * Gathers hardware services behind one object, creating the vibrator, geocoding and barometer
 * services on first use and then reusing them. Geolocation and Bluetooth permission throw
 * NotImplementedException here, so a platform subclass has to override them.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Models.Hardware;
using System;

namespace MiteVel.Core.Services.SharedHardware
{
    public class HardwareService : IHardwareService
    {
        Vibrator _Vibrator;
        GeocodingService _GeocodingService;
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the service once, even under concurrent first
        /// reads.
        /// </summary>
        Lazy<IBarometerService> _BarometerService = new Lazy<IBarometerService>(() => new BarometerService());

        public IVibrator Vibrator => _Vibrator ?? (_Vibrator = new Vibrator());
        public virtual IGeolocationService GeolocationService => throw new NotImplementedException("Please use platform specific geolocaiton service. There is not general geolocation service");
        public IGeocodingService GeocodingService => _GeocodingService ?? (_GeocodingService = new GeocodingService());
        public IBarometerService BarometerService => _BarometerService.Value;
        public virtual IBluetoothPermissionService BluetoothPermissionService => throw new NotImplementedException("Please use platform specific BluetoothPermissionService. There is not general BluetoothPermissionService");
    }
}
