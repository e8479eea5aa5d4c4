/*
 * Converts between degrees and radians and computes the great-circle distance in meters between
 * two Xamarin.Essentials locations with the haversine formula, using a fixed earth radius of
 * 6,376,500 m. The rounding overload calls the exact one and snaps its result to a multiple of a
 * given step.
 */
using System;
using Xamarin.Essentials;

namespace MiteVel.Core.Extensions
{
    public static class GeoExtensions
    {
        public static double ToRadians(double degrees)
        {
            return ((Math.PI) / 180.0) * degrees;
        }

        public static double ToDegrees(double radians)
        {
            return (180.0 / Math.PI) * radians;
        }

        public static double GetDistanceTo(this Location location, Location other)
        {
            // A NaN in any coordinate would carry through the trigonometry as a NaN distance, so
            // it is rejected up front.
            if (double.IsNaN(location.Latitude) || double.IsNaN(location.Longitude) ||
                double.IsNaN(other.Latitude) || double.IsNaN(other.Longitude))
            {
                throw new ArgumentException("Latitude or longitude is not a number");
            }

            // http://en.wikipedia.org/wiki/Haversine_formula 
            var earthRadiusInMeters = 6376500.0;
            var fromLat = ToRadians(location.Latitude);
            var fromLon = ToRadians(location.Longitude);
            var toLat = ToRadians(other.Latitude);
            var dLon = ToRadians(other.Longitude) - fromLon;

            var haversine = Math.Pow(Math.Sin((toLat - fromLat) / 2), 2) + Math.Cos(fromLat) * Math.Cos(toLat) * Math.Pow(Math.Sin(dLon / 2), 2);
            // Atan2 of sqrt(h) and sqrt(1-h) gives the central angle in radians; two equal points
            // give h = 0 and a distance of 0 m.
            var angle = 2 * Math.Atan2(Math.Sqrt(haversine), Math.Sqrt(1 - haversine));

            return earthRadiusInMeters * angle;
        }

        public static long GetDistanceTo(this Location location, Location other, int roundToClosest)
        {
            // Math.Round uses banker's rounding: 1250 m with a step of 100 gives 12.5, then 12,
            // then 1200. A step of 0 yields NaN, which makes Convert.ToInt64 throw.
            return Convert.ToInt64(Math.Round(location.GetDistanceTo(other) / roundToClosest) * roundToClosest);
        }
    }
}
