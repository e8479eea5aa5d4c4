/*
 * Extension methods that turn Android sensor data into this app's models. A sensor status becomes
 * a three-level calibration accuracy. A sensor event's first three readings, together with a
 * supplied accuracy, become a MagneticField.
 */
using System;
using Android.Hardware;
using TelvoNix.MagneticTool.Models;
using TelvoNix.MagneticTool.MagnitudeCalculations;

namespace TelvoNix.MagneticTool.Droid
{
    public static class Extensions
    {
        public static MagneticFieldCalibrationAccuracy ToCalibrationAccuracy(this SensorStatus sensorStatus)
        {
            switch (sensorStatus)
            {
                case SensorStatus.AccuracyMedium:
                    return MagneticFieldCalibrationAccuracy.Medium;
                case SensorStatus.AccuracyHigh:
                    return MagneticFieldCalibrationAccuracy.High;
                // Every other status falls back to Low, AccuracyLow and anything unrecognised
                // included.
                default:
                    return MagneticFieldCalibrationAccuracy.Low;
            }
        }

        public static MagneticField ToMagneticField(this SensorEvent sensorEvent, MagneticFieldCalibrationAccuracy accuracy)
        {
            // Values needs at least three entries, which are read in order as x, y and z.
            if (sensorEvent?.Values?.Count < 3)
                throw new InvalidCastException("There are no x,y,z values to cast them to magnetic field");

            return new MagneticField(sensorEvent.Values[0], sensorEvent.Values[1], sensorEvent.Values[2], accuracy);
        }
    }
}
