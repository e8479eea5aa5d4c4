/*
 * Geolocation request carrying the wanted accuracy and a timeout that defaults to 30 when the JSON
 * omits it.
 */
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace MiteVel.Core.Models.Hardware
{
    public class GeoLocationRequestModel
    {
        [JsonProperty("accuracy")]
        public GeolocationAccuracy Accuracy { get; set; }

        [JsonProperty("timeout")]
        public int Timeout { get; set; } = 30;
    }
}
