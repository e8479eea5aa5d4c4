// Stand-in for Mono.Android's AlarmManager (an alarm sends its PendingIntent on the main looper at its time), PendingIntent identity and Cancel, NotificationManager.CancelAll, OnNewIntent for singleTop and singleTask activities, SystemClock and JavaSystem clocks, the intent's data (Android.Net.Uri), Context.PackageName and resource ids looked up by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3
	}

	/// <summary>Alarms of the app, one per PendingIntent: setting it again replaces it.</summary>
	public class AlarmManager : Java.Lang.Object
	{
		private readonly Dictionary<PendingIntent, object> _Alarms = new Dictionary<PendingIntent, object>();

		public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
		{
			var now = type == AlarmType.ElapsedRealtime || type == AlarmType.ElapsedRealtimeWakeup ? SystemClock.ElapsedRealtime() : Java.Lang.JavaSystem.CurrentTimeMillis();
			var token = new object();
			lock (_Alarms)
			{
				Cancel(operation);
				_Alarms[operation] = token;
			}
			Android.Util.Log.Info("AlarmManager", $"set {type} in {triggerAtMillis - now} ms: {operation.Intent}");
			Looper.MainLooper.Post(() =>
			{
				lock (_Alarms)
					if (!_Alarms.Remove(operation))
						return;
				operation.Send();
			}, triggerAtMillis - now, token);
		}

		public void Cancel(PendingIntent operation)
		{
			lock (_Alarms)
				if (operation != null && _Alarms.Remove(operation, out var token))
					Looper.MainLooper.Remove(token);
		}
	}

	public sealed partial class PendingIntent
	{
		/// <summary>
		/// As on Android: the live PendingIntent of the same kind, request code and intent (Intent.FilterEquals)
		/// is handed back, with the new extras for UpdateCurrent; CancelCurrent cancels it for a new one.
		/// </summary>
		private static PendingIntent Obtain(string kind, int requestCode, Intent intent, PendingIntentFlags flags, Func<PendingIntent> create)
		{
			var live = AndroidStandIn.Current.PendingIntents;
			lock (live)
			{
				var found = live.FirstOrDefault(x => x.Kind == kind && x.RequestCode == requestCode && x.PendingIntent.Intent.FilterEquals(intent)).PendingIntent;
				if (found != null && flags.HasFlag(PendingIntentFlags.CancelCurrent))
				{
					found.Cancel();
					found = null;
				}
				if (found != null)
				{
					if (flags.HasFlag(PendingIntentFlags.UpdateCurrent))
						found.Intent.ReplaceExtras(intent);
					return found;
				}
				var created = create();
				live.Add((kind, requestCode, created));
				return created;
			}
		}

		/// <summary>From now on the same Get* call makes a new PendingIntent.</summary>
		public void Cancel()
		{
			var live = AndroidStandIn.Current.PendingIntents;
			lock (live) live.RemoveAll(x => x.PendingIntent == this);
		}
	}

	public partial class NotificationManager
	{
		public void CancelAll()
		{
			lock (_Posted) _Posted.Clear();
			Android.Util.Log.Info("NotificationService", "cancel all");
		}
	}

	public partial class Activity
	{
		/// <summary>An intent for this activity when it is singleTop or singleTask and already running.</summary>
		protected virtual void OnNewIntent(Intent intent) { }

		internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
	}

	public partial class Notification
	{
		/// <summary>The time shown (ms since 1970).</summary>
		public long When { get; internal set; }
	}

	public sealed partial class AndroidStandIn
	{
		private string _PackageName;

		internal List<(string Kind, int RequestCode, PendingIntent PendingIntent)> PendingIntents { get; } = new List<(string, int, PendingIntent)>();

		/// <summary>
		/// A singleTop activity on top, or a running singleTask one, gets the intent through OnNewIntent
		/// instead of a new instance being made.
		/// </summary>
		private bool DeliverNewIntent(Intent intent)
		{
			var mode = intent.ComponentType.GetCustomAttribute<ActivityAttribute>(false)?.LaunchMode;
			List<Activity> running;
			lock (_Activities) running = new[] { Activity }.Concat(_Activities).Where(x => x != null && !x.IsFinishing).ToList();
			var target = mode == LaunchMode.SingleTask ? running.LastOrDefault(x => x.GetType() == intent.ComponentType)
				: mode == LaunchMode.SingleTop && running.LastOrDefault()?.GetType() == intent.ComponentType ? running.Last()
				: null;
			target?.PerformNewIntent(intent);
			return target != null;
		}

		/// <summary>The package the app's manifest names.</summary>
		public string PackageName => _PackageName ??= (string)XDocument.Load(Application.GetType().Assembly.GetManifestResourceStream("AndroidManifest.xml")).Root.Attribute("package");
	}
}

namespace AndroidX.Core.App
{
	public partial class NotificationCompat
	{
		public partial class Builder
		{
			public Builder SetWhen(long when) { _Notification.When = when; return this; }
		}
	}
}

namespace Android.OS
{
	public partial class Bundle
	{
		internal void ReplaceWith(Bundle other)
		{
			_Values.Clear();
			foreach (var value in other._Values)
				_Values[value.Key] = value.Value;
		}
	}

	public static class SystemClock
	{
		/// <summary>Milliseconds since boot.</summary>
		public static long ElapsedRealtime() => Environment.TickCount64;
	}
}

namespace Java.Lang
{
	public static class JavaSystem
	{
		public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
	}
}

namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object
	{
		private readonly string _Value;

		private Uri(string value)
		{
			_Value = value;
		}

		public static Uri Parse(string uriString) => new Uri(uriString);

		public override string ToString() => _Value;

		public override bool Equals(object obj) => obj is Uri other && other._Value == _Value;

		public override int GetHashCode() => _Value.GetHashCode();
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		private readonly int _Argb;

		public Color(int argb)
		{
			_Argb = argb;
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string AlarmService = "alarm";

		public virtual string PackageName => AndroidStandIn.Current.PackageName;
	}

	public partial class Intent
	{
		public const string ActionMain = "android.intent.action.MAIN";

		public Android.Net.Uri Data { get; private set; }

		public string DataString => Data?.ToString();

		public Intent SetData(Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public bool GetBooleanExtra(string name, bool defaultValue) => _Extras.TryGetValue(name, out var value) && value is bool flag ? flag : defaultValue;

		internal void ReplaceExtras(Intent other) => _Extras.ReplaceWith(other._Extras);

		/// <summary>Same action, data and component (extras and flags aside).</summary>
		public bool FilterEquals(Intent other) => other != null && other.Action == Action && Equals(other.Data, Data) && other.ComponentType == ComponentType;
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		/// <summary>The id of the named resource ("ic_launcher", "mipmap"), 0 when there is none.</summary>
		public int GetIdentifier(string name, string defType, string defPackage) =>
			_Names.Where(x => x.Value == defType + "/" + name).Select(x => x.Key).FirstOrDefault();
	}
}
