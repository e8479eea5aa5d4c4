/*
 * Geolocation permission result that also reports whether the location service is enabled.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models.Hardware
{
    public class GeolocationPermissionResult : PermissionResult<GeolocationPermissionAction>
    {
        [JsonProperty("isServiceEnabled")]
        public bool IsServiceEnabled { get; set; }
    }
}
