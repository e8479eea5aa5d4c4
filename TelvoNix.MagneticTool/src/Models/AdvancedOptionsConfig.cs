/*
 * Switch for advanced options; a missing or null enabled value counts as off.
 */
using Newtonsoft.Json;

namespace TelvoNix.MagneticTool.Models
{
    public class AdvancedOptionsConfig
    {
        [JsonProperty("enabled")]
        public bool? Enabled { get; set; }
    }
}
