// Stand-in for Mono.Android's Intent with its extras, IntentFilter, BroadcastReceiver, the service connection types and the Context calls that start activities and services, bind them and send broadcasts (carried out by AndroidStandIn on the main looper).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456
	}

	[Flags]
	public enum Bind
	{
		AutoCreate = 1
	}

	public partial class Intent
	{
		public const string ActionMediaButton = "android.intent.action.MEDIA_BUTTON";
		public const string ExtraKeyEvent = "android.intent.extra.KEY_EVENT";

		private readonly Bundle _Extras = new Bundle();

		public Intent() { }

		public Intent(string action)
		{
			Action = action;
		}

		/// <summary>An explicit intent for the component class (activity, service or receiver).</summary>
		public Intent(Context packageContext, Type type)
		{
			// The packageContext argument is ignored, and only the type is kept; on Android the
			// context supplies the package of the intent's component name.
			ComponentType = type;
		}

		public string Action { get; set; }

		public ActivityFlags Flags { get; set; }

		internal Type ComponentType { get; }

		/// <summary>Null while the intent carries no extras, as on Android.</summary>
		public Bundle Extras => _Extras.Count == 0 ? null : _Extras;

		public Intent SetAction(string action)
		{
			Action = action;
			return this;
		}

		public Intent SetFlags(ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent PutExtra(string name, int value) { _Extras.PutInt(name, value); return this; }
		public Intent PutExtra(string name, bool value) { _Extras.PutBoolean(name, value); return this; }
		public Intent PutExtra(string name, string value) { _Extras.PutString(name, value); return this; }
		public Intent PutExtra(string name, IParcelable value) { _Extras.PutParcelable(name, value); return this; }

		public bool HasExtra(string name) => _Extras.ContainsKey(name);

		/// <summary>The default when the extra is missing or is not an int.</summary>
		public int GetIntExtra(string name, int defaultValue) => _Extras.TryGetValue(name, out var value) && value is int number ? number : defaultValue;

		/// <summary>Null when the extra is missing or is not a string (Android logs the mismatch).</summary>
		public string GetStringExtra(string name) => _Extras.GetString(name);

		public Java.Lang.Object GetParcelableExtra(string name) => _Extras.Get(name);

		public override string ToString() =>
			"Intent { " + string.Join(" ", new[]
			{
				Action == null ? null : "act=" + Action,
				Flags == 0 ? null : $"flg=0x{(int)Flags:x}",
				ComponentType == null ? null : "cmp=" + ComponentType.FullName,
				_Extras.Count == 0 ? null : "(has extras)"
			}.Where(x => x != null)) + " }";
	}

	public partial class IntentFilter : Java.Lang.Object
	{
		private readonly List<string> _Actions = new List<string>();

		public IntentFilter(string action)
		{
			_Actions.Add(action);
		}

		public bool HasAction(string action) => _Actions.Contains(action);
	}

	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver() { }

		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName(string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	public interface IServiceConnection
	{
		void OnServiceConnected(ComponentName name, IBinder service);
		void OnServiceDisconnected(ComponentName name);
	}

	public abstract partial class Context
	{
		public const string AudioService = "audio";
		public const string MediaSessionService = "media_session";
		public const string NotificationService = "notification";
		public const string TelephonyService = "phone";

		public virtual Context ApplicationContext => AndroidStandIn.Current.Application;

		public virtual ComponentName StartService(Intent service) => AndroidStandIn.Current.StartService(service);

		public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => AndroidStandIn.Current.BindService(service, conn, flags);

		public virtual void UnbindService(IServiceConnection conn) => AndroidStandIn.Current.UnbindService(conn);

		public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			AndroidStandIn.Current.RegisterReceiver(this, receiver, filter);
			// This stub always returns null; Android returns the last sticky broadcast matching
			// the filter, or null when there is none.
			return null;
		}

		public virtual void UnregisterReceiver(BroadcastReceiver receiver) => AndroidStandIn.Current.UnregisterReceiver(receiver);

		public virtual void SendBroadcast(Intent intent) => AndroidStandIn.Current.SendBroadcast(intent);
	}
}
