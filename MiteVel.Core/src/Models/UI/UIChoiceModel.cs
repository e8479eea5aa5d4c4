/*
 * Generic choice item for the UI. Its key, order, hidden flag and metadata are left out of the
 * JSON when null, whereas a null id or name is still written out as null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MiteVel.Core.Models.UI
{
    // choice generic model
    public class UIChoiceModel
    {
        [JsonProperty("key", NullValueHandling = NullValueHandling.Ignore)]
        public int? Key { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("order", NullValueHandling = NullValueHandling.Ignore)]
        public int? SortOrder { get; set; }

        [JsonProperty("hidden", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Hidden { get; set; }
        [JsonProperty("metadata", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, string> Metadata { get; set; }
    }
}
