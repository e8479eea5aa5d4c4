/*
 * Device hardware operations, namely geolocation permission and fixes, reverse geocoding to
 * placemarks, vibration and barometric pressure, each returning its result as a JSON token. Unlike
 * the other handler interfaces, it does not extend IHandler.
 */
using MiteVel.Core.Models.Hardware;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

namespace MiteVel.Core.Handlers
{
    public interface IHardwareHandler
    {
        Task<JToken> CheckGeolocationPermission();
        Task<JToken> AskGeolocationPermission(IJsRequestHandler jsRequestHandler);
        Task<JToken> GetGeolocation(GeoLocationRequestModel request);
        Task<JToken> GetPlacemarks(LatLongitudeModel location);
        Task<JToken> GetPlacemarks();
        Task<JToken> Vibrate(double durationMs);

        /// <summary>
        /// Barometer
        /// </summary>
        Task<JToken> GetRelativePressure(int timeoutSeconds = 3);
    }
}
