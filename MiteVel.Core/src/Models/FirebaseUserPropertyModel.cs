/*
 * Holds user properties as string pairs, read from the JSON properties key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MiteVel.Core.Models
{
    public class FirebaseUserPropertyModel
    {
        [JsonProperty("properties")]
        public Dictionary<string, string> Properties { get; set; }
    }
}
