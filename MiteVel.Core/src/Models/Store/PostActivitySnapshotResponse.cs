/*
 * Response to a snapshot post, grouping Guid ids into created, updated and failed lists, with
 * error messages keyed by Guid.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MiteVel.Core.Models.Store
{
    public class PostActivitySnapshotResponse
    {
        [JsonProperty("errors")]
        public IDictionary<Guid, string> Errors { get; set; }

        [JsonProperty("failed")]
        public IEnumerable<Guid> Failed { get; set; }

        [JsonProperty("created")]
        public IEnumerable<Guid> Created { get; set; }

        [JsonProperty("updated")]
        public IEnumerable<Guid> Updated { get; set; }
    }
}
