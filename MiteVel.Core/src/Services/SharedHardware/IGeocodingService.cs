/*
 * Forward geocoding from an address to Locations, and reverse geocoding from coordinates or a
 * Location to Placemarks, all asynchronous and using Xamarin.Essentials types.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Services.SharedHardware
{
    public interface IGeocodingService
    {
        Task<IEnumerable<Location>> GetLocationsAsync(string address);
        Task<IEnumerable<Placemark>> GetPlacemarksAsync(double latitude, double longitude);
        Task<IEnumerable<Placemark>> GetPlacemarksAsync(Location location);

    }
}
