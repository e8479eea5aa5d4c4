// Stand-in for Mono.Android's Android.OS: Bundle, PowerManager and its wake locks, Build and Process, as plain objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.OS
{
	public partial class Bundle : Java.Lang.Object
	{
		private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

		public void PutString(string key, string value) => _Values[key] = value;

		public string GetString(string key) => _Values.TryGetValue(key, out var value) ? value as string : null;

		public override string ToString() => "Bundle[{" + string.Join(", ", _Values.Select(x => $"{x.Key}={x.Value}")) + "}]";
	}

	[Flags]
	public enum WakeLockFlags
	{
		Partial = 1
	}

	public class PowerManager : Java.Lang.Object
	{
		public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock(tag);

		/// <summary>A counted lock; held while acquired more often than released.</summary>
		public class WakeLock : Java.Lang.Object
		{
			private readonly string _Tag;
			private int _Count;

			internal WakeLock(string tag)
			{
				_Tag = tag;
			}

			public bool IsHeld => _Count > 0;

			public void Acquire()
			{
				lock (this) _Count++;
				Android.Util.Log.Debug("PowerManager", $"acquire wake lock {_Tag}");
			}

			public void Release()
			{
				lock (this) _Count = Math.Max(0, _Count - 1);
				Android.Util.Log.Debug("PowerManager", $"release wake lock {_Tag}");
			}
		}
	}

	public enum BuildVersionCodes
	{
		N = 24,
		O = 26,
		P = 28,
		Tiramisu = 33
	}

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
		}
	}

	/// <summary>Named by a using of AndroidHost; nothing of it is called.</summary>
	public static class Process
	{
	}
}
