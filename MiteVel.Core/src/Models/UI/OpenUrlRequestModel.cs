using Newtonsoft.Json;

namespace MiteVel.Core.Models.UI
{
    /// <summary>
    /// When PreferEmbedded is false, the page opens in the external browser.
    /// </summary>
    public class OpenUrlRequestModel
    {
        [JsonProperty("url")]
        public string URL { get; set; }

        [JsonProperty("preferEmbeded")]
        public bool PreferEmbedded { get; set; }

        [JsonProperty("darkMode")]
        public bool DarkMode { get; set; }
    }
}
