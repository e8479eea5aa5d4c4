/*
 * Wraps one page of data of type T with a total and the current page, under the JSON keys total,
 * currentPage and data.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models
{
    public class PaginationResult<T>
    {
        [JsonProperty("total")]
        public int Total { get; set; }

        [JsonProperty("currentPage")]
        public int CurrentPage { get; set; }

        [JsonProperty("data")]
        public T Data { get; set; }
    }
}
