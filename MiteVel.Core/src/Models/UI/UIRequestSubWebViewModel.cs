/*
 * Request to open a secondary web view at a URL under a title, with flags for history, links
 * inside the content and waiting until the view closes.
 */
using Newtonsoft.Json;

namespace MiteVel.Core.Models.UI
{
    // sub web view model
    public class UIRequestSubWebViewModel
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// The JSON name is disableHistoy exactly as written, so senders must use that spelling.
        /// </summary>
        [JsonProperty("disableHistoy")]
        public bool DisableHistory { get; set; }

        [JsonProperty("enableWebContentLinks")]
        public bool EnableWebContentLinks { get; set; }

        [JsonProperty("waitUntilClosed")]
        public bool WaitUntilClosed { get; set; }

        /// <summary>
        /// Defaults to 100 when the JSON omits the field.
        /// </summary>
        [JsonProperty("delayWebContentDisplay")]
        public int DelayWebContentDisplay { get; set; } = 100;

    }
}
