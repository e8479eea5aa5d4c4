// Stand-in for the Android system around one app: starts it (Application, then the launcher activity), keeps its resources, permissions and system services, and plays the page's side of its WebView over text lines.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Webkit;

namespace Android.App
{
	public sealed partial class AndroidStandIn
	{
		/// <summary>Runtime permissions: declared ones are granted only once the user grants them.</summary>
		private static readonly string[] DangerousPermissions =
		{
			"android.permission.ACCESS_FINE_LOCATION", "android.permission.ACCESS_COARSE_LOCATION",
			"android.permission.CAMERA", "android.permission.RECORD_AUDIO", "android.permission.POST_NOTIFICATIONS",
			"android.permission.BLUETOOTH_SCAN", "android.permission.BLUETOOTH_CONNECT"
		};
		private static readonly XNamespace AndroidXml = "http://schemas.android.com/apk/res/android";
		private static readonly Regex Answer = new Regex(@"^(?:resolve|reject|cancelled)\((?:null|""(?:[^""\\]|\\.)*""),(\d+)[,)]");

		public static AndroidStandIn Current { get; private set; }

		/// <summary>The page's side: the loaded address and each evaluated script, one line each.</summary>
		public TextWriter Output { get; }
		/// <summary>Where Android.Util.Log writes.</summary>
		public TextWriter LogWriter { get; }
		public Resources Resources { get; }
		public ContentResolver ContentResolver { get; } = new ContentResolver();
		public Application Application { get; private set; }
		public Activity Activity { get; private set; }
		internal WebView WebView { get; set; }

		private readonly HashSet<string> _DeclaredPermissions;
		private readonly ConcurrentDictionary<string, bool> _UserAnswers = new ConcurrentDictionary<string, bool>();
		private (Activity, string[], int)? _PermissionRequest;
		private readonly ConcurrentDictionary<string, Java.Lang.Object> _SystemServices = new ConcurrentDictionary<string, Java.Lang.Object>();
		private readonly ConcurrentDictionary<int, TaskCompletionSource<string>> _Pending = new ConcurrentDictionary<int, TaskCompletionSource<string>>();

		private AndroidStandIn(Assembly appAssembly, TextWriter output, TextWriter log)
		{
			Output = output;
			LogWriter = log;
			Resources = new Resources(appAssembly);
			var manifest = appAssembly.GetManifestResourceStream("AndroidManifest.xml");
			_DeclaredPermissions = manifest == null
				? new HashSet<string>()
				: XDocument.Load(manifest).Root.Elements("uses-permission").Select(x => (string)x.Attribute(AndroidXml + "name")).ToHashSet();
		}

		/// <summary>
		/// Creates the [Application] class of appAssembly through its (IntPtr, JniHandleOwnership)
		/// constructor and runs OnCreate, then creates the MainLauncher activity (of appAssembly, else
		/// of an assembly it references) and runs OnCreate, OnStart and OnResume.
		/// </summary>
		public static AndroidStandIn Start(Assembly appAssembly, TextWriter output = null, TextWriter log = null)
		{
			// The app's files folder (what App.GetFileRoot reads) always exists on Android.
			Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
			var standIn = Current = new AndroidStandIn(appAssembly, output ?? Console.Out, log ?? Console.Error);
			var types = new[] { appAssembly }.Concat(appAssembly.GetReferencedAssemblies().Select(Assembly.Load)).SelectMany(x => x.GetTypes()).ToList();

			var appType = types.First(x => x.GetCustomAttribute<ApplicationAttribute>(false) != null);
			standIn.Application = (Application)Activator.CreateInstance(appType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
			standIn.Application.OnCreate();

			var activityType = types.First(x => x.GetCustomAttribute<ActivityAttribute>(false)?.MainLauncher == true);
			standIn.Activity = (Activity)Activator.CreateInstance(activityType);
			standIn.Activity.Intent = new Intent(standIn.Application, activityType).SetAction(Intent.ActionMain);
			standIn.Activity.PerformCreate(null);
			standIn.Activity.PerformStart();
			standIn.Activity.PerformResume();
			return standIn;
		}

		/// <summary>Ends the activity: OnPause, OnStop, OnDestroy.</summary>
		public void Stop()
		{
			Activity.PerformPause();
			Activity.PerformStop();
			Activity.PerformDestroy();
		}

		/// <summary>
		/// Starts the app, hands each input line to the page's bridge and, at the end of input, waits
		/// for the answers still owed (a minute at most), then stops the activity. While it waits, the
		/// user leaves (back) each screen started over the web screen, so the requests that answer
		/// when it closes do.
		/// </summary>
		public static int Run(Assembly appAssembly, TextReader input, TextWriter output = null, TextWriter log = null)
		{
			var standIn = Start(appAssembly, output, log);
			var answers = new List<Task>();
			string line;
			while ((line = input.ReadLine()) != null)
				if (line.Trim().Length > 0)
					answers.Add(standIn.Request(line, TimeSpan.FromMinutes(1)));
			var owed = Task.WhenAll(answers).ContinueWith(x => { });
			while (!owed.Wait(TimeSpan.FromMilliseconds(100)))
				Android.OS.Looper.MainLooper.Post(() => standIn.StartedActivities.Where(x => !x.IsFinishing).ToList().ForEach(x => x.OnBackPressed()));
			standIn.Stop();
			return 0;
		}

		/// <summary>
		/// Sends one line from the page; for a request with an id, completes with the page's
		/// resolve(...), reject(...) or cancelled(...) line for that id.
		/// </summary>
		public Task<string> Request(string line, TimeSpan? timeout = null)
		{
			int? id = null;
			try
			{
				using var json = JsonDocument.Parse(line);
				if (json.RootElement.ValueKind == JsonValueKind.Object && json.RootElement.TryGetProperty("id", out var idElement) && idElement.TryGetInt32(out var value))
					id = value;
			}
			catch (JsonException) { }

			if (id == null)
			{
				Send(line);
				return Task.FromResult<string>(null);
			}

			var answer = _Pending[id.Value] = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
			Send(line);
			return answer.Task.WaitAsync(timeout ?? TimeSpan.FromSeconds(30));
		}

		/// <summary>Hands the line to the [JavascriptInterface] or [Export] method of each object added with AddJavascriptInterface.</summary>
		public void Send(string line)
		{
			foreach (var target in WebView?.JavascriptInterfaces.Values ?? Enumerable.Empty<Java.Lang.Object>())
			{
				var method = target.GetType().GetMethods().First(x =>
					(x.IsDefined(typeof(JavascriptInterfaceAttribute)) || x.IsDefined(typeof(Java.Interop.ExportAttribute)))
					&& x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType == typeof(string));
				method.Invoke(target, new object[] { line });
			}
		}

		/// <summary>One line shown on the page's side.</summary>
		internal void Page(string line)
		{
			lock (Output)
				Output.WriteLine(line);

			var match = Answer.Match(line);
			if (match.Success && _Pending.TryRemove(int.Parse(match.Groups[1].Value), out var answer))
				answer.TrySetResult(line);
		}

		public Java.Lang.Object GetSystemService(string name) => name switch
		{
			Context.PowerService => _SystemServices.GetOrAdd(name, _ => new Android.OS.PowerManager()),
			Context.LocationService => _SystemServices.GetOrAdd(name, _ => new Android.Locations.LocationManager()),
			Context.SensorService => _SystemServices.GetOrAdd(name, _ => new Android.Hardware.SensorManager()),
			Context.AudioService => _SystemServices.GetOrAdd(name, _ => new Android.Media.AudioManager()),
			Context.MediaSessionService => _SystemServices.GetOrAdd(name, _ => new Android.Media.Session.MediaSessionManager()),
			Context.NotificationService => _SystemServices.GetOrAdd(name, _ => new NotificationManager()),
			Context.AlarmService => _SystemServices.GetOrAdd(name, _ => new AlarmManager()),
			Context.TelephonyService => _SystemServices.GetOrAdd(name, _ => new Android.Telephony.TelephonyManager()),
			_ => null
		};

		public Permission CheckSelfPermission(string permission) =>
			_DeclaredPermissions.Contains(permission) && (!DangerousPermissions.Contains(permission) || _UserAnswers.TryGetValue(permission, out var granted) && granted)
				? Permission.Granted
				: Permission.Denied;

		/// <summary>
		/// The screen shows the request until the user answers it (AnswerPermissionRequest); a run
		/// answers every request at once with ANDROID_PERMISSION_ANSWER=grant or deny.
		/// </summary>
		public void ShowPermissionRequest(Activity activity, string[] permissions, int requestCode)
		{
			Android.Util.Log.Info("Permissions", $"asks {string.Join(", ", permissions)}");
			_PermissionRequest = (activity, permissions, requestCode);
			var answer = Environment.GetEnvironmentVariable("ANDROID_PERMISSION_ANSWER");
			if (answer == "grant" || answer == "deny")
				AnswerPermissionRequest(answer == "grant");
		}

		/// <summary>The user answers the request the screen shows; only what the manifest declares can be granted.</summary>
		public void AnswerPermissionRequest(bool grant)
		{
			var (activity, permissions, requestCode) = _PermissionRequest ?? throw new InvalidOperationException("No permission request is shown.");
			_PermissionRequest = null;
			foreach (var permission in permissions)
				_UserAnswers[permission] = grant;
			activity.OnRequestPermissionsResult(requestCode, permissions, Array.ConvertAll(permissions, CheckSelfPermission));
		}

		/// <summary>The user allows the permission in the system's settings.</summary>
		public void GrantInSettings(string permission) => _UserAnswers[permission] = true;

		/// <summary>True once the user has denied the permission.</summary>
		public bool ShouldShowRequestPermissionRationale(string permission) =>
			_UserAnswers.TryGetValue(permission, out var granted) && !granted;
	}
}
