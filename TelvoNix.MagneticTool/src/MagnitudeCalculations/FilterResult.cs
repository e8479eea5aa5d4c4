/*
 * Result of one filter pass; Process sets only Magnitude, the peak bin value.
 */
namespace TelvoNix.MagneticTool.MagnitudeCalculations
{
    public class FilterResult
    {
        public double Magnitude { get; set; }
        public double Phase { get; set; }
        public double Frequency { get; set; }
    }
}
