/*
 * Contract for saturation lookups per refrigerant id: pressure from temperature, and temperature
 * from pressure.
 */
using RALNEZOInstaller.Core.Refrigerants.Models;

namespace RALNEZOInstaller.Core.Refrigerants
{
    public interface IDCSRefrigerantsProvider
    {
        double GetPressure(string refId, PressureQuery query);
        double GetTemperature(string refId, TemperatureQuery query);
    }
}
