/*
 * Temperature scales that the units provider converts between by way of Celsius.
 */
namespace RALNEZOInstaller.Core.Units
{
    public enum TemperatureUnit
    {
        Celsius,
        Fahrenheit,
        Kelvin
    }
}
