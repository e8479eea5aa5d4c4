/*
 * Bridges Android's magnetometer to IMagneticSensorService. Start registers this object as the
 * listener on the default magnetic-field sensor at the requested rate. OnSensorChanged converts
 * each event and raises ReadingChanged, and Stop unregisters the listener. IsMonitoring only
 * mirrors the last Start or Stop call.
 */
using System;
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Runtime;
using TelvoNix.MagneticTool.MagnitudeCalculations;
using Xamarin.Essentials;

namespace TelvoNix.MagneticTool.Droid
{
    /// <summary>
    /// The device's magnetometer through Android's sensor manager; each reading carries the
    /// sensor's accuracy at that moment.
    /// </summary>
    public class MagneticSensorService : Java.Lang.Object, IMagneticSensorService, ISensorEventListener
    {
        private readonly SensorManager sensorManager = (SensorManager)Application.Context.GetSystemService(Context.SensorService);

        public bool IsMonitoring { get; private set; }

        public event EventHandler<MagneticField> ReadingChanged;

        public void Start(SensorSpeed sensorSpeed = SensorSpeed.Game)
        {
            var sensor = sensorManager.GetDefaultSensor(SensorType.MagneticField);
            // Without a magnetometer, Start throws before registering anything, so IsMonitoring
            // keeps its previous value.
            if (sensor == null)
                throw new FeatureNotSupportedException("This device has no magnetometer.");

            sensorManager.RegisterListener(this, sensor, sensorSpeed.ToSensorDelay());
            IsMonitoring = true;
        }

        public void Stop()
        {
            // This overload removes the listener from every sensor it was registered on.
            sensorManager.UnregisterListener(this);
            IsMonitoring = false;
        }

        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
        }

        public void OnSensorChanged(SensorEvent e)
        {
            ReadingChanged?.Invoke(this, e.ToMagneticField(e.Accuracy.ToCalibrationAccuracy()));
        }
    }
}
