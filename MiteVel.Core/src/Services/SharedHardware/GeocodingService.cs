/*
 * Passes lookups straight to Xamarin.Essentials Geocoding: an address becomes candidate locations,
 * and a position, given as two doubles or as a Location, becomes placemarks.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Services.SharedHardware
{
    public class GeocodingService : IGeocodingService
    {
        public Task<IEnumerable<Location>> GetLocationsAsync(string address)
            => Geocoding.GetLocationsAsync(address);

        public Task<IEnumerable<Placemark>> GetPlacemarksAsync(double latitude, double longitude)
            => Geocoding.GetPlacemarksAsync(latitude, longitude);

        public Task<IEnumerable<Placemark>> GetPlacemarksAsync(Location location)
            => Geocoding.GetPlacemarksAsync(location);
    }
}
