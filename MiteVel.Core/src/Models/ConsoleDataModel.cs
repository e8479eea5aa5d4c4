/*
 * Holds a console message and its scope, read from the JSON message and scope keys.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models
{
    public class ConsoleDataModel
    {
        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }
    }
}
