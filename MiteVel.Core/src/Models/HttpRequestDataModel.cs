/*
 * Carries an endpoint, a free-form JSON body and string query parameters, from which GetCulture
 * reads the culture.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MiteVel.Core.Models
{
    public class HttpRequestDataModel
    {
        [JsonProperty("endpoint")]
        public string Endpoint { get; set; }

        [JsonProperty("data")]
        public JObject Data { get; set; }

        [JsonProperty("params")]
        public Dictionary<string,string> QueryParams { get; set; }

        public string GetCulture()
        {
            string culture = null;

            // The null-conditional call skips the lookup when QueryParams is null, so culture
            // stays null.
            QueryParams?.TryGetValue("culture", out culture);

            return culture.SelfOrDefault(Constants.Defaults.Culture);
        }
    }
}
