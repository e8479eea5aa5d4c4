/*
 * Maps one activity snapshot both to a SQLite table and to JSON. Timestamp is not a column itself:
 * it is split into a date-time column and an offset-ticks column, and it is rebuilt once SQLite
 * has set both. The JSON payload in Data is stored through a string column that is serialized on
 * demand and cached until Data changes. Sync state is kept only in the database, while the failure
 * flag is also sent in the JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using SQLite;
using MiteVel.Core;

namespace MiteVel.Core.Models.Store
{
    [Table("ActivitySnapshots")]
    public class ActivitySnapshot
    {
        /// <summary>
        /// Cached JSON text of Data; null means it has not been computed yet, and it is cleared
        /// whenever Data is assigned.
        /// </summary>
        string _DataStringified = null;
        /// <summary>
        /// Each field holds one half of the timestamp as SQLite sets it, until the other half
        /// arrives.
        /// </summary>
        DateTime? _timestampDateTime = null;
        long? _timestampTimeSpanTicks = null;

        [Column("id")]
        [PrimaryKey]
        [JsonProperty("uniqueId")]
        public string Id { get; set; }

        [JsonProperty("snapshotName")]
        [Column("snapshotName")]
        public string SnapshotName { get; set; }

        /// <summary>
        /// Stored column for the date and time at the snapshot's own offset; together with the
        /// offset ticks it rebuilds Timestamp.
        /// </summary>
        [Column("timestampDateTime")]
        [Indexed]
        [JsonIgnore]
        public DateTime TimestampDateTime
        {
            get => Timestamp.DateTime;
            set
            {
                _timestampDateTime = value;
                // Timestamp is rebuilt only after both halves are known, so the order in which the
                // columns load does not matter; for example, 10:00 with 36000000000 ticks (one
                // hour) gives 10:00 +01:00.
                if (_timestampTimeSpanTicks != null)
                    Timestamp = new DateTimeOffset((DateTime)_timestampDateTime, TimeSpan.FromTicks((long)_timestampTimeSpanTicks));
            }
        }

        [Column("timestampTimeSpanTicks")]
        [JsonIgnore]
        public long TimestampTimeSpanTicks
        {
            // Reads from Timestamp, so the two fields above serve only when loading a row.
            get => Timestamp.Offset.Ticks;
            set
            {
                _timestampTimeSpanTicks = value;
                if (_timestampDateTime != null)
                    Timestamp = new DateTimeOffset((DateTime)_timestampDateTime, TimeSpan.FromTicks((long)_timestampTimeSpanTicks));
            }
        }

        [Ignore]
        [JsonProperty("timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        [Column("scope")]
        [JsonProperty("scope")]
        public string Scope { get; set; }

        [Column("thoroughfare")]
        [Indexed]
        [JsonProperty("thoroughfare")]
        public string Thoroughfare { get; set; }

        [Column("countryLocality")]
        [Indexed]
        [JsonProperty("countryLocality")]
        public string CountryLocality { get; set; }

        [Column("latitude")]
        [JsonProperty("latitude")]
        public double Latitude { get; set; }

        [Column("longitude")]
        [JsonProperty("longitude")]
        public double Longitude { get; set; }

        [Column("isSynced")]
        [JsonIgnore]
        public bool IsSynced { get; set; }

        /// <summary>
        /// Kept separate from Data so that the public setter can drop the cached string.
        /// </summary>
        JToken _Data { get; set; }
        [Ignore]
        [JsonProperty("data")]
        public JToken Data
        {
            get => _Data;
            set
            {
                _Data = value;
                _DataStringified = null;
            }
        }

        [Column("isSyncFalied")]
        [JsonProperty("isSyncFalied")]
        public bool IsSyncFailed { get; set; }

        [JsonIgnore]
        [Column("data")]
        [MaxLength(8000)]
        public string DataStringified
        {
            get
            {
                // Serializes on the first read after Data changes; a failure is swallowed and
                // leaves null, so the column gets null and the next read tries again.
                if (Data != null && _DataStringified == null)
                {
                    try { _DataStringified = JsonConvert.SerializeObject(Data); }
                    catch { }
                }

                return _DataStringified;
            }
            set
            {
                // Values that IsEmpty accepts and text that fails to parse both leave Data
                // unchanged; a successful parse resets the cache, so the next read serializes
                // again.
                if (value.IsEmpty()) { return; }
                try { Data = JToken.Parse(value); }
                catch { }
            }
        }
    }
}
