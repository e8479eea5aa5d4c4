using RALNEZOInstaller.Core.Units;

namespace RALNEZOInstaller.Core.Refrigerants.Models
{
    /// <summary>
    /// Asks for the saturation pressure at a temperature.
    /// </summary>
    public class PressureQuery
    {
        public double Temperature { get; set; }
        public TemperatureUnit TemperatureUnit { get; set; }
        public PressureUnit PressureUnit { get; set; }
    }
}
