/*
 * Android hardware service that keeps the Application it is given and builds the geolocation and
 * Bluetooth permission services from it on first access, then returns the same instances.
 */
using Android.App;
using MiteVel.Core.Droid.Services.SharedHardware;
using MiteVel.Core.Droid.Utils;
using MiteVel.Core.Services.SharedHardware;

namespace MiteVel.Core.Droid
{
    public class AndroidHardwareService : HardwareService
    {
        /// <summary>
        /// Passed to each sub-service constructor.
        /// </summary>
        private Application Context { get; }

        public AndroidHardwareService(Application context)
        {
            Context = context;
        }


        private IGeolocationService _GeolocationService;
        public override IGeolocationService GeolocationService => _GeolocationService ??= new Services.SharedHardware.GeolocationService(Context);

        private IBluetoothPermissionService _BluetoothPermissionService;
        public override IBluetoothPermissionService BluetoothPermissionService => _BluetoothPermissionService ??= new BluetoothPermissionService(Context);
    }
}
