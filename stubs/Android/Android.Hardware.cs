// Stand-in for Mono.Android's Android.Hardware sensors (and Context.SensorService): the device's magnetometer reads the field a run or test sets (steady, or oscillating at a frequency) and delivers a reading to each listener at the rate asked.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string SensorService = "sensor";
	}
}

namespace Android.Hardware
{
	public enum SensorType
	{
		MagneticField = 2
	}

	public enum SensorDelay
	{
		Fastest = 0,
		Game = 1,
		Ui = 2,
		Normal = 3
	}

	public enum SensorStatus
	{
		NoContact = -1,
		Unreliable = 0,
		AccuracyLow = 1,
		AccuracyMedium = 2,
		AccuracyHigh = 3
	}

	public class Sensor : Java.Lang.Object
	{
		internal Sensor(SensorType type)
		{
			Type = type;
		}

		public SensorType Type { get; }
	}

	public class SensorEvent : Java.Lang.Object
	{
		internal SensorEvent(Sensor sensor, SensorStatus accuracy, IList<float> values)
		{
			Sensor = sensor;
			Accuracy = accuracy;
			Values = values;
		}

		public Sensor Sensor { get; }
		public SensorStatus Accuracy { get; }
		public IList<float> Values { get; }
	}

	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged(SensorEvent e);
	}

	public class SensorManager : Java.Lang.Object
	{
		/// <summary>
		/// The field at the device in µT, axis by axis: MagneticField + MagneticFieldAmplitude *
		/// sin(2 pi MagneticFieldFrequency t). A run sets it with ANDROID_MAGNETIC_FIELD ("x,y,z" or
		/// "x,y,z,amplitudeX,amplitudeY,amplitudeZ,frequency"), a test through these properties.
		/// </summary>
		public static float[] MagneticField { get; set; } = { 20f, 0f, -40f };
		public static float[] MagneticFieldAmplitude { get; set; } = { 0f, 0f, 0f };
		public static double MagneticFieldFrequency { get; set; }
		public static SensorStatus MagneticFieldAccuracy { get; set; } = SensorStatus.AccuracyHigh;

		private readonly Sensor _Magnetometer = new Sensor(SensorType.MagneticField);
		private readonly ConcurrentDictionary<ISensorEventListener, CancellationTokenSource> _Listeners = new ConcurrentDictionary<ISensorEventListener, CancellationTokenSource>();

		static SensorManager()
		{
			var field = Environment.GetEnvironmentVariable("ANDROID_MAGNETIC_FIELD")?.Split(',').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
			if (field == null)
				return;
			MagneticField = field.Take(3).ToArray();
			if (field.Length == 7)
			{
				MagneticFieldAmplitude = field.Skip(3).Take(3).ToArray();
				MagneticFieldFrequency = field[6];
			}
		}

		public Sensor GetDefaultSensor(SensorType type) => type == SensorType.MagneticField ? _Magnetometer : null;

		/// <summary>Readings come on their own thread, one every 10 ms (fastest), 20 ms (game), 66.667 ms (UI) or 200 ms (normal).</summary>
		public bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay rateUs)
		{
			if (sensor == null)
				return false;
			UnregisterListener(listener);
			var stop = _Listeners[listener] = new CancellationTokenSource();
			var period = TimeSpan.FromMicroseconds(rateUs switch { SensorDelay.Fastest => 10000, SensorDelay.Game => 20000, SensorDelay.Ui => 66667, _ => 200000 });
			new Thread(() => Deliver(listener, sensor, period, stop.Token)) { IsBackground = true, Name = "SensorEventQueue" }.Start();
			return true;
		}

		public void UnregisterListener(ISensorEventListener listener)
		{
			if (_Listeners.TryRemove(listener, out var stop))
				stop.Cancel();
		}

		private static void Deliver(ISensorEventListener listener, Sensor sensor, TimeSpan period, CancellationToken stop)
		{
			listener.OnAccuracyChanged(sensor, MagneticFieldAccuracy);
			var clock = Stopwatch.StartNew();
			for (long n = 0; ; n++)
			{
				var due = period * n;
				var wait = due - clock.Elapsed;
				if (stop.WaitHandle.WaitOne(wait > TimeSpan.Zero ? wait : TimeSpan.Zero))
					return;
				var wave = Math.Sin(2 * Math.PI * MagneticFieldFrequency * due.TotalSeconds);
				var values = Enumerable.Range(0, 3).Select(i => (float)(MagneticField[i] + MagneticFieldAmplitude[i] * wave)).ToList();
				listener.OnSensorChanged(new SensorEvent(sensor, MagneticFieldAccuracy, values));
			}
		}
	}
}
