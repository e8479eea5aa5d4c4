/*
 * Converts temperature and pressure values between the units of the two unit enums.
 */
namespace RALNEZOInstaller.Core.Units
{
    public interface IDCSUnitsProvider
    {
        double ConvertTemperature(double value, TemperatureUnit from, TemperatureUnit to);
        double ConvertPressure(double value, PressureUnit from, PressureUnit to);
    }
}
