/*
 * Orders calibration accuracy as integers from Uncalibrated at -1 up to High at 2.
 */
namespace TelvoNix.MagneticTool.Models
{
    public enum MagneticFieldCalibrationAccuracy
    {
        Uncalibrated = -1,
        Low = 0,
        Medium = 1,
        High = 2,
    }
}
