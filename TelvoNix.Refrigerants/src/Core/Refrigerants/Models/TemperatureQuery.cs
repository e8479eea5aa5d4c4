using RALNEZOInstaller.Core.Units;

namespace RALNEZOInstaller.Core.Refrigerants.Models
{
    /// <summary>
    /// Asks for the saturation temperature at a pressure.
    /// </summary>
    public class TemperatureQuery
    {
        public double Pressure { get; set; }
        public PressureUnit PressureUnit { get; set; }
        public TemperatureUnit TemperatureUnit { get; set; }
    }
}
