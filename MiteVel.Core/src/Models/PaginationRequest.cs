/*
 * Requests a page by offset and size; PageSize stays 30 unless the JSON or the caller sets it.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models
{
    public class PaginationRequest
    {
        [JsonProperty("offset")]
        public int Offset { get; set; }

        [JsonProperty("pageSize")]
        public int PageSize { get; set; } = 30;
    }
}
