/*
 * Body of set-sensitivity; any type other than Ac updates the DC threshold.
 */
namespace TelvoNix.MagneticTool.Models
{
    public class SetSensitivityRequest
    {
        [Newtonsoft.Json.JsonProperty("sensitivityType")]
        public SensitivityType SensitivityType { get; set; }

        [Newtonsoft.Json.JsonProperty("sensitivity")]
        public double Sensitivity { get; set; }
    }
}
