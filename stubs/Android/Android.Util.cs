// Stand-in for Android.Util.Log: each entry is one logcat-style line ("I/tag: message") on the stand-in's log writer, standard error by default.
using System;
using Android.App;

namespace Android.Util
{
	public enum LogPriority
	{
		Verbose = 2,
		Debug = 3,
		Info = 4,
		Warn = 5,
		Error = 6
	}

	public static class Log
	{
		public static int Println(LogPriority priority, string tag, string msg)
		{
			var line = $"{"  VDIWE"[(int)priority]}/{tag}: {msg}";
			var writer = AndroidStandIn.Current?.LogWriter ?? Console.Error;
			lock (writer)
				writer.WriteLine(line);
			return line.Length;
		}

		public static int Debug(string tag, string msg) => Println(LogPriority.Debug, tag, msg);
		public static int Info(string tag, string msg) => Println(LogPriority.Info, tag, msg);
		public static int Warn(string tag, string msg) => Println(LogPriority.Warn, tag, msg);
		public static int Error(string tag, string msg) => Println(LogPriority.Error, tag, msg);
	}
}
