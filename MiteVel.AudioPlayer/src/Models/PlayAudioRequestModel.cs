/*
 * JSON body of the "play-audio" request: the playlist, the index to start at, and the starting
 * second within that item.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MiteVel.AudioPlayer.Models
{
    public class PlayAudioRequestModel
    {
        [JsonProperty("playlist")]
        public IEnumerable<AudioItem> Playlist { get; set; }

        [JsonProperty("playlistIndex")]
        public int PlayListIndex { get; set; }

        [JsonProperty("playlistItemTimeSec")]
        public int PlaylistItemTimeSec { get; set; }
    }
}
