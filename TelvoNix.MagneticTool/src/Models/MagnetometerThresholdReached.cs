/*
 * Payload dispatched when either threshold state changes; a flag is true when that reading met or
 * exceeded its threshold.
 */
using Newtonsoft.Json;

namespace TelvoNix.MagneticTool.Models
{
    public class MagnetometerThresholdReached
    {
        [JsonProperty("isDcThresholdReached")]
        public bool IsDcThresholdReached { get; set; }
        [JsonProperty("isAcThresholdReached")]
        public bool IsAcThresholdReached { get; set; }
    }
}
