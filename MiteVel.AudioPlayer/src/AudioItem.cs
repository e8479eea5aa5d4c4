/*
 * Describes one playlist entry as read from JSON; the play request carries a list of these to the
 * audio player service.
 */
using Newtonsoft.Json;

namespace MiteVel.AudioPlayer
{
    public class AudioItem
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("artist")]
        public string Artist { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("artworkUrl")]
        public string ArtworkUrl { get; set; }
    }
}
