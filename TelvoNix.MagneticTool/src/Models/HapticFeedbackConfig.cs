/*
 * Sound and vibration switches; a null value leaves that setting unchanged.
 */
using Newtonsoft.Json;

namespace TelvoNix.MagneticTool.Models
{
    public class HapticFeedbackConfig
    {
        public bool? IsSoundEnabled { get; set; }

        public bool? IsVibrationEnabled { get; set; }
    }
}
