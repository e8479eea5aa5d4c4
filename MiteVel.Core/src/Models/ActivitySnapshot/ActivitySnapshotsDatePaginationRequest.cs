/*
 * Pagination request narrowed to a from and to date range, with an optional single day that is
 * written as null when it is unset.
 */
using System;
using System.Linq;
using MiteVel.Core.Models.ActivitySnapshot;
using Newtonsoft.Json;

namespace MiteVel.Core.Models.ActivitySnapshot
{
    public class ActivitySnapshotsDatePaginationRequest : PaginationRequest
    {
        [JsonProperty("from")]
        public DateTime FromDate { get; set; }

        [JsonProperty("to")]
        public DateTime ToDate { get; set; }

        [JsonProperty("day")]
        public DateTime? Day { get; set; }
    }
}
