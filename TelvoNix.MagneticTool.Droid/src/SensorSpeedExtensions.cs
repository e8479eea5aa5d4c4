/*
 * Translates a Xamarin.Essentials SensorSpeed into the matching Android SensorDelay rate, case by
 * case.
 */
using Android.Hardware;
using Xamarin.Essentials;

namespace TelvoNix.MagneticTool.Droid
{
    internal static class SensorSpeedExtensions
    {
        internal static SensorDelay ToSensorDelay(this SensorSpeed sensorSpeed)
        {
            switch (sensorSpeed)
            {
                case SensorSpeed.Fastest:
                    return SensorDelay.Fastest;
                case SensorSpeed.Game:
                    return SensorDelay.Game;
                case SensorSpeed.UI:
                    return SensorDelay.Ui;
                // Default and any value outside the enum, such as an undefined integer cast to
                // SensorSpeed, fall back to Normal.
                case SensorSpeed.Default:
                default:
                    return SensorDelay.Normal;
            }
        }
    }
}
