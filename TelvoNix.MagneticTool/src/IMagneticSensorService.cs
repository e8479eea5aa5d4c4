using System;
using Xamarin.Essentials;
using TelvoNix.MagneticTool.MagnitudeCalculations;

namespace TelvoNix.MagneticTool
{
    /// <summary>
    /// Contract for a magnetic field sensor that can be started and stopped; each new reading is
    /// raised through ReadingChanged while IsMonitoring is true.
    /// </summary>
    public interface IMagneticSensorService
    {
        /// <summary>
        /// Tells whether measurements are ongoing.
        /// </summary>
        bool IsMonitoring { get; }

        /// <summary>
        /// Magnetic field sensor measurement.
        /// </summary>
        event EventHandler<MagneticField> ReadingChanged;

        /// <summary>
        /// Start observations.
        /// </summary>
        void Start(SensorSpeed sensorSpeed = SensorSpeed.Game);

        /// <summary>
        /// Stop observations.
        /// </summary>
        void Stop();
    }
}
