/*
 * Plain latitude and longitude pair, serialized under lowercase JSON names.
 */
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace MiteVel.Core.Models.Hardware
{
    public class LatLongitudeModel
    {
        [JsonProperty("latitude")]
        public double Latitude { get; set; }

        [JsonProperty("longitude")]
        public double Longitude { get; set; }
    }
}
