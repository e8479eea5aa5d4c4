/*
 * Holds an HTTP error's status code, its status text and a config map of untyped JSON values.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net;

namespace MiteVel.Core.Models
{
    public class HttpResponseErrorModel
    {
        [JsonProperty("status")]
        public HttpStatusCode Status { get; set; }

        [JsonProperty("statusText")]
        public string StatusText { get; set; }

        [JsonProperty("config")]
        public Dictionary<string, object> Config { get; set; }
    }
}
