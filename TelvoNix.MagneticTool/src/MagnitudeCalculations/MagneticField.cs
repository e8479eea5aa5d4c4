using System;

namespace TelvoNix.MagneticTool.MagnitudeCalculations
{
    /// <summary>
    /// One magnetometer reading. EMF is computed once, at construction, from the three axes.
    /// </summary>
    public struct MagneticField
    {
        public MagneticField(double x, double y, double z, Models.MagneticFieldCalibrationAccuracy accuracy)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.EMF = CalculateEmf(X, Y, Z);
            this.Accuracy = accuracy;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public double EMF { get; }

        /// <summary>
        /// The only settable member; X, Y, Z and EMF stay fixed.
        /// </summary>
        public Models.MagneticFieldCalibrationAccuracy Accuracy { get; set; }

        /// <summary>
        /// Uses the Pythagorean theorm to calculte the total surface magnetic field
        /// </summary>
        /// <param name="x">surface x magnetic field in uT</param>
        /// <param name="y">surface y magnetic field in uT</param>
        /// <param name="z">surface z magnetic field in uT</param>
        /// <returns></returns>
        public static double CalculateEmf(double x, double y, double z)
        {
            // For example, (3, 4, 12) gives 13.
            return Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2) + Math.Pow(z, 2));
        }
    }
}
