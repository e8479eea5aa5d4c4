using System;

namespace MiteVel.Core.Services.SharedHardware
{
    /// <summary>
    /// Device vibration; Cancel stops a vibration that is in progress.
    /// </summary>
    public interface IVibrator
    {
        void Cancel();

        /// <summary>
        /// Vibrates for default hardware specification period.
        /// </summary>
        void Vibrate();

        /// <summary>
        /// Vibrates for a specific amount of time.
        /// </summary>
        /// <param name="duration">Duration.</param>
        void Vibrate(double duration);

        /// <summary>
        /// Vibrates for a specific amount of time.
        /// </summary>
        /// <param name="duration">Duration.</param>
        void Vibrate(TimeSpan duration);
    }
}
