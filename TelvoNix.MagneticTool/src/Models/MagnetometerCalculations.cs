/*
 * Rounded AC and DC magnitudes under the camelCase names the UI timer's script also uses.
 */
using Newtonsoft.Json;

namespace TelvoNix.MagneticTool.Models
{
    public class MagnetometerCalculations
    {
        [JsonProperty("acMagnitude")]
        public int AcMagnitude { get; set; }
        [JsonProperty("dcMagnitude")]
        public int DcMagnitude { get; set; }
    }
}
