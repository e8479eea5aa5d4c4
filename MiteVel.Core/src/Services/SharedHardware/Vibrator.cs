/*
 * Passes vibrate and cancel calls to Xamarin.Essentials Vibration; the double overload takes its
 * duration in milliseconds.
 */
using System;
using Xamarin.Essentials;

namespace MiteVel.Core.Services.SharedHardware
{
    public class Vibrator : IVibrator
    {
        public void Cancel() => Vibration.Cancel();

        public void Vibrate() => Vibration.Vibrate();

        public void Vibrate(double duration) => Vibration.Vibrate(duration);

        public void Vibrate(TimeSpan duration) => Vibration.Vibrate(duration);
    }
}
