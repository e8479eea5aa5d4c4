/*
 * Wires this Android project into Autofac by passing its legacy photo export and magnetic sensor
 * service types to the shared module setup.
 */
using Autofac;
using MiteVel.Core;
using TelvoNix.MagneticTool.Droid.Legacy;

namespace TelvoNix.MagneticTool.Droid
{
    public class MagneticToolModuleInitializer : IModuleInitializer
    {
        public void Initialize(ContainerBuilder container)
        {
            MagneticToolModule.Initialize<LegacyTestPhotosExportService, MagneticSensorService>(container);
        }
    }
}
