using System.Collections.Generic;

namespace RALNEZOInstaller.Core.Refrigerants.Models
{
    /// <summary>
    /// The shipped saturation data: pressures in bar absolute at each temperature in degrees Celsius.
    /// </summary>
    public class SaturationTable
    {
        public double[] Temperatures { get; set; }
        public Dictionary<string, double[]> Pressures { get; set; }
    }
}
