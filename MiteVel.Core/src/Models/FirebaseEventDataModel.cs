/*
 * Holds an event identifier from the JSON event key and its string-to-string data from the data
 * key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MiteVel.Core.Models
{
    public class FirebaseEventDataModel
    {
        [JsonProperty("event")]
        public string EventId { get; set; }

        [JsonProperty("data")]
        public Dictionary<string, string> EventData { get; set; }
    }
}
