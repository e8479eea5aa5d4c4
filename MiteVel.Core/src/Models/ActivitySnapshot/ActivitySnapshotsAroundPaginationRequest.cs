/*
 * Pagination request that adds a search radius in meters, sent as radiusMeters.
 */
using MiteVel.Core.Models.ActivitySnapshot;
using Newtonsoft.Json;

namespace MiteVel.Core.Models.ActivitySnapshot
{
    public class ActivitySnapshotsAroundPaginationRequest : PaginationRequest
    {
        [JsonProperty("radiusMeters")]
        public double RadiusMeters { get; set; }
    }
}
