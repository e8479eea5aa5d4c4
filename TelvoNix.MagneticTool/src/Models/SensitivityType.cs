/*
 * Two sensitivity choices, Ac and Dc, numbered 0 and 1 by default.
 */
namespace TelvoNix.MagneticTool.Models
{
    public enum SensitivityType
    {
        Ac,
        Dc
    }
}
