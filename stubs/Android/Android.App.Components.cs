// Stand-in for Mono.Android's app components: Service, PendingIntent, the activity's intent, finish, theme and layout, and the system's part (AndroidStandIn) in starting activities and services, binding them and delivering broadcasts, each on the main looper as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Label { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
	}

	public sealed partial class ActivityAttribute
	{
		public LaunchMode LaunchMode { get; set; }
	}

	public enum StartCommandResult
	{
		StickyCompatibility = 0,
		Sticky = 1,
		NotSticky = 2,
		RedeliverIntent = 3
	}

	[Flags]
	public enum StartCommandFlags
	{
		Redelivery = 1,
		Retry = 2
	}

	public abstract partial class Service : ContextWrapper
	{
		protected Service() { }

		public virtual void OnCreate() { }

		public abstract IBinder OnBind(Intent intent);

		[return: GeneratedEnum]
		public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		public virtual bool OnUnbind(Intent intent) => false;

		public virtual void OnDestroy() { }

		/// <summary>Ends the started state; the service is destroyed once no client is bound.</summary>
		public void StopSelf() => AndroidStandIn.Current.StopService(this);
	}

	[Flags]
	public enum PendingIntentFlags
	{
		Immutable = 67108864,
		UpdateCurrent = 134217728,
		CancelCurrent = 268435456
	}

	/// <summary>An intent to be sent later on the app's behalf: Send starts the activity or service, or broadcasts.</summary>
	public sealed partial class PendingIntent : Java.Lang.Object
	{
		private readonly Context _Context;
		private readonly Action<Context> _Send;

		private PendingIntent(Context context, Intent intent, Action<Context> send)
		{
			_Context = context;
			Intent = intent;
			_Send = send;
		}

		internal Intent Intent { get; }

		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
			Obtain("activity", requestCode, intent, flags, () => new PendingIntent(context, intent, x => x.StartActivity(intent)));

		public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
			Obtain("service", requestCode, intent, flags, () => new PendingIntent(context, intent, x => x.StartService(intent)));

		public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
			Obtain("broadcast", requestCode, intent, flags, () => new PendingIntent(context, intent, x => x.SendBroadcast(intent)));

		public void Send() => _Send(_Context);
	}

	public partial class Activity
	{
		private readonly Dictionary<string, View> _Views = new Dictionary<string, View>();
		private Window _Window;

		/// <summary>The intent that started the activity.</summary>
		public virtual Intent Intent { get; set; }

		public bool IsFinishing { get; private set; }

		public int ThemeResId { get; private set; }

		public Window Window => _Window ??= new Window(this);

		public virtual void SetTheme(int resId) => ThemeResId = resId;

		/// <summary>Inflates the layout: each element with an android:id becomes a view of its widget type.</summary>
		public virtual void SetContentView(int layoutResID)
		{
			_Views.Clear();
			foreach (var element in Resources.GetLayout(layoutResID).DescendantsAndSelf())
			{
				var id = (string)element.Attribute(Content.Res.Resources.AndroidXml + "id");
				var type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(View).Assembly.GetType("Android.Views." + element.Name.LocalName);
				// An element with no android:id, or whose tag is not a type in the Android.Widget
				// or Android.Views namespaces, is skipped here, and the views form no parent-child
				// tree, unlike Android, which inflates every element into the hierarchy and throws
				// InflateException for a class it cannot find.
				if (id == null || type == null)
					continue;
				var view = (View)Activator.CreateInstance(type, this);
				view.Visibility = (string)element.Attribute(Content.Res.Resources.AndroidXml + "visibility") switch
				{
					"gone" => ViewStates.Gone,
					"invisible" => ViewStates.Invisible,
					_ => ViewStates.Visible
				};
				_Views[id.Substring(id.IndexOf('/') + 1)] = view;
			}
		}

		/// <summary>
		/// An id with no resource name throws NotFoundException here, unlike Android, where
		/// findViewById only compares ids and returns null when no view has it.
		/// </summary>
		public T FindViewById<T>(int id) where T : View =>
			_Views.TryGetValue(Resources.GetResourceEntryName(id), out var view) ? (T)view : null;

		protected virtual void OnSaveInstanceState(Bundle outState) { }

		protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }

		public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

		/// <summary>The user presses back: the screen closes.</summary>
		public virtual void OnBackPressed() => Finish();

		/// <summary>Closes the activity: OnPause, OnStop and OnDestroy run on the main looper.</summary>
		public virtual void Finish()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Looper.MainLooper.Post(() =>
			{
				PerformPause();
				PerformStop();
				PerformDestroy();
				AndroidStandIn.Current.Finished(this);
			});
		}
	}

	public sealed partial class AndroidStandIn
	{
		private sealed class RunningService
		{
			public Service Service;
			public IBinder Binder;
			public bool Started;
			public int LastStartId;
			public readonly List<(IServiceConnection Connection, Intent Intent)> Bindings = new List<(IServiceConnection, Intent)>();
		}

		private readonly List<Activity> _Activities = new List<Activity>();
		private readonly Dictionary<Type, RunningService> _Services = new Dictionary<Type, RunningService>();
		private readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> _Receivers = new List<(Context, BroadcastReceiver, IntentFilter)>();

		/// <summary>The activities started with an intent and not yet destroyed, oldest first.</summary>
		public IReadOnlyList<Activity> StartedActivities
		{
			get { lock (_Activities) return _Activities.ToList(); }
		}

		/// <summary>Creates the intent's activity and runs OnCreate, OnStart and OnResume on the main looper.</summary>
		internal void StartActivity(Intent intent)
		{
			// An intent that names no activity class is dropped without a word here, unlike
			// Android, where startActivity throws ActivityNotFoundException when nothing handles
			// the intent.
			if (intent.ComponentType == null || !typeof(Activity).IsAssignableFrom(intent.ComponentType))
				return;
			Looper.MainLooper.Post(() =>
			{
				if (DeliverNewIntent(intent))
					return;
				var activity = (Activity)Activator.CreateInstance(intent.ComponentType, true);
				activity.Intent = intent;
				lock (_Activities) _Activities.Add(activity);
				activity.PerformCreate(null);
				activity.PerformStart();
				activity.PerformResume();
			});
		}

		internal void Finished(Activity activity)
		{
			lock (_Activities) _Activities.Remove(activity);
		}

		private static ComponentName NameOf(Type type) => new ComponentName(type.Assembly.GetName().Name, type.FullName);

		/// <summary>The running service of the type; created (OnCreate) when asked to and not running.</summary>
		private RunningService Service(Type type, bool create)
		{
			if (!_Services.TryGetValue(type, out var running) && create)
			{
				running = _Services[type] = new RunningService { Service = (Service)Activator.CreateInstance(type, true) };
				running.Service.OnCreate();
			}
			return running;
		}

		private void DestroyIfUnused(RunningService running)
		{
			if (running.Started || running.Bindings.Count > 0 || _Services.GetValueOrDefault(running.Service.GetType()) != running)
				return;
			_Services.Remove(running.Service.GetType());
			running.Service.OnDestroy();
		}

		internal ComponentName StartService(Intent intent)
		{
			Looper.MainLooper.Post(() =>
			{
				var running = Service(intent.ComponentType, true);
				running.Started = true;
				running.Service.OnStartCommand(intent, 0, ++running.LastStartId);
			});
			return NameOf(intent.ComponentType);
		}

		internal bool BindService(Intent intent, IServiceConnection connection, Bind flags)
		{
			Looper.MainLooper.Post(() =>
			{
				var running = Service(intent.ComponentType, flags.HasFlag(Bind.AutoCreate));
				// Without AutoCreate and with no running service, the binding is dropped and never
				// connects, yet BindService has already returned true; on Android the binding is
				// kept and connects once the service is started.
				if (running == null)
					return;
				running.Binder ??= running.Service.OnBind(intent);
				running.Bindings.Add((connection, intent));
				connection.OnServiceConnected(NameOf(intent.ComponentType), running.Binder);
			});
			return true;
		}

		internal void UnbindService(IServiceConnection connection)
		{
			Looper.MainLooper.Post(() =>
			{
				foreach (var running in _Services.Values.Where(x => x.Bindings.Any(b => b.Connection == connection)).ToList())
				{
					var binding = running.Bindings.First(x => x.Connection == connection);
					running.Bindings.Remove(binding);
					if (running.Bindings.Count == 0)
					{
						running.Service.OnUnbind(binding.Intent);
						DestroyIfUnused(running);
					}
				}
			});
		}

		internal void StopService(Service service)
		{
			Looper.MainLooper.Post(() =>
			{
				if (!_Services.TryGetValue(service.GetType(), out var running) || running.Service != service)
					return;
				running.Started = false;
				DestroyIfUnused(running);
			});
		}

		internal void RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (_Receivers) _Receivers.Add((context, receiver, filter));
		}

		internal void UnregisterReceiver(BroadcastReceiver receiver)
		{
			lock (_Receivers)
				if (_Receivers.RemoveAll(x => x.Receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException($"Receiver not registered: {receiver}");
		}

		/// <summary>
		/// On the main looper: an explicit intent goes to a new instance of its receiver class; any
		/// other goes to each registered receiver whose filter has its action (as from Android 8,
		/// manifest receivers get no implicit broadcasts).
		/// </summary>
		internal void SendBroadcast(Intent intent)
		{
			Looper.MainLooper.Post(() =>
			{
				if (intent.ComponentType != null)
				{
					((BroadcastReceiver)Activator.CreateInstance(intent.ComponentType, true)).OnReceive(Application, intent);
					return;
				}
				List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> targets;
				lock (_Receivers) targets = _Receivers.Where(x => x.Filter.HasAction(intent.Action)).ToList();
				foreach (var target in targets)
					target.Receiver.OnReceive(target.Context, intent);
			});
		}
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		internal static readonly XNamespace AndroidXml = "http://schemas.android.com/apk/res/android";

		/// <summary>The name of the resource ("audioImage" for Resource.Id.audioImage).</summary>
		public string GetResourceEntryName(int resid) =>
			_Names.TryGetValue(resid, out var name) ? name.Substring(name.IndexOf('/') + 1) : throw new NotFoundException($"Unable to find resource ID #0x{resid:x}");

		/// <summary>The layout file (Resources/layout/name.xml, embedded as name.xml) of the id.</summary>
		internal XElement GetLayout(int id)
		{
			var file = GetResourceEntryName(id) + ".xml";
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic))
			{
				using var stream = assembly.GetManifestResourceStream(file);
				if (stream != null)
					return XDocument.Load(stream).Root;
			}
			throw new NotFoundException($"Resource ID #0x{id:x}");
		}

		/// <summary>The colour value (#RRGGBB or #AARRGGBB) as an ARGB int.</summary>
		internal int GetColorValue(int id)
		{
			var hex = Value(id).TrimStart('#');
			return (int)Convert.ToUInt32(hex.Length == 6 ? "ff" + hex : hex, 16);
		}
	}
}

namespace Android.Views
{
	public class Window : Java.Lang.Object
	{
		internal Window(Context context)
		{
			DecorView = new View(context);
		}

		public View DecorView { get; }
	}
}
