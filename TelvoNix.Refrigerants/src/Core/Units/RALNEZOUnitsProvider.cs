/*
 * Converts temperatures by way of Celsius and pressures by way of bar, each in two steps: from the
 * source unit into the common unit, then into the target unit. An enum value matched by no arm
 * falls to the default and is treated as Celsius or as bar.
 */
namespace RALNEZOInstaller.Core.Units
{
    public class RALNEZOUnitsProvider : IDCSUnitsProvider
    {
        public double ConvertTemperature(double value, TemperatureUnit from, TemperatureUnit to)
        {
            // Through degrees Celsius.
            var celsius = from switch
            {
                TemperatureUnit.Fahrenheit => (value - 32) * 5 / 9,
                TemperatureUnit.Kelvin => value - 273.15,
                _ => value
            };
            // For example, 212 °F gives a celsius of 100, which comes out as 373.15 in Kelvin.
            return to switch
            {
                TemperatureUnit.Fahrenheit => celsius * 9 / 5 + 32,
                TemperatureUnit.Kelvin => celsius + 273.15,
                _ => celsius
            };
        }

        /// <summary>
        /// For example, 100 kPa to psi is 100 × 0.01 / 0.0689475729, about 14.5.
        /// </summary>
        public double ConvertPressure(double value, PressureUnit from, PressureUnit to)
        {
            // Through bar.
            return value * Bars(from) / Bars(to);
        }

        /// <summary>
        /// The size of one unit in bar; Bar, and any value not listed, counts as 1.
        /// </summary>
        private static double Bars(PressureUnit unit) => unit switch
        {
            PressureUnit.KPa => 0.01,
            PressureUnit.MPa => 10,
            PressureUnit.Psi => 0.0689475729,
            _ => 1
        };
    }
}
