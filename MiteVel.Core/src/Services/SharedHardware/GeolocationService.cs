/*
 * Base for platform location services: subclasses supply the enabled check and the permission
 * check and request, while the location reads here call Xamarin.Essentials Geolocation directly.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Models.Hardware;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Services.SharedHardware
{
    public abstract class GeolocationService : IGeolocationService
    {
        public abstract bool IsGeolocationServiceEnabled();

        public abstract GeolocationPermissionResult CheckPermission();

        public abstract Task AskPermission(IJsRequestHandler jsRequestHandler);

        /// <summary>
        /// Sets no timeout of its own; the caller's token can end a slow request.
        /// </summary>
        public Task<Location> GetAccurateLocationAsync(CancellationToken cancelToken)
            => Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Best), cancelToken);

        /// <summary>
        /// By default, asks for high accuracy within 30 seconds.
        /// </summary>
        public Task<Location> GetLocationAsync(GeolocationAccuracy desiredAccuracy = GeolocationAccuracy.High, int secondsToTimeout = 30)
            => Geolocation.GetLocationAsync(new GeolocationRequest(desiredAccuracy, System.TimeSpan.FromSeconds(secondsToTimeout)));

        public Task<Location> GetLastKnownLocationAsync()
            => Geolocation.GetLastKnownLocationAsync();
    }
}
