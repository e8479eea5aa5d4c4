using MiteVel.Core.Handlers;
using MiteVel.Core.Models.Hardware;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Services.SharedHardware
{
    /// <summary>
    /// Location reading, permission checks and the device location-service state.
    /// </summary>
    public interface IGeolocationService
    {
        /// <summary>
        /// Get a couple of locations
        /// Returns the extended location type, which won’t only contain the location but a timestamp, accuracy, altitude, vertical accuracy, speed, course.
        /// To be used to keep track as location changes.
        /// </summary>
        /// <returns>The accurate location async.</returns>
        /// <param name="cancelToken">Cancellation token to cancel requests at any time</param>
        Task<Location> GetAccurateLocationAsync(CancellationToken cancelToken);

        /// <summary>
        /// Gets the last known location.
        /// </summary>
        /// <returns>The last known location async.</returns>
        Task<Location> GetLastKnownLocationAsync();

        /// <summary>
        /// Request GPS permission it will return a Location object. After x seconds, we stop trying and imediatly return the last known location as a fallback
        /// </summary>
        /// <returns>The location async.</returns>
        /// <param name="desiredAccuracy">Desired accuracy.</param>
        /// <param name="secondsToTimeout">timeout in seconds</param>
        Task<Location> GetLocationAsync(GeolocationAccuracy desiredAccuracy = GeolocationAccuracy.High, int secondsToTimeout = 30);
        /// <summary>
        /// Synchronous, unlike the Bluetooth check, which is awaited.
        /// </summary>
        GeolocationPermissionResult CheckPermission();
        /// <summary>
        /// Reports whether the device-wide location service is on; CheckPermission covers the
        /// app-level grant separately.
        /// </summary>
        bool IsGeolocationServiceEnabled();

        Task AskPermission(IJsRequestHandler jsRequestHandler);
    }
}
