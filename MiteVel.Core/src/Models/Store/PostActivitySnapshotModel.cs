/*
 * Request body pairing a token with the snapshots to post, each serialized through its own JSON
 * attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MiteVel.Core.Models.Store
{
    public class PostActivitySnapshotModel
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("snapshots")]
        public IEnumerable<ActivitySnapshot> Snapshots { get; set; }
    }
}
