// Stand-in for Mono.Android's Android.App: Application and Activity with their life cycle as plain virtual methods, and the manifest attributes.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class ApplicationAttribute : Attribute
	{
		public bool Debuggable { get; set; }
		public bool UsesCleartextTraffic { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public bool HardwareAccelerated { get; set; }
	}

	public class Application : ContextWrapper
	{
		public Application() { }

		protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>The running app.</summary>
		public static Context Context => AndroidStandIn.Current?.Application;

		public virtual void OnCreate() { }
	}

	public partial class Activity : ContextWrapper
	{
		public Activity() { }

		protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		/// <summary>
		/// These life-cycle bodies are empty, so an override that skips the base call carries on
		/// here, whereas Android throws SuperNotCalledException for OnCreate, OnStart, OnResume,
		/// OnPause, OnStop and OnDestroy.
		/// </summary>
		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnStart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnStop() { }
		protected virtual void OnDestroy() { }

		internal void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);
		internal void PerformStart() => OnStart();
		internal void PerformResume() => OnResume();
		internal void PerformPause() => OnPause();
		internal void PerformStop() => OnStop();
		internal void PerformDestroy() => OnDestroy();

		/// <summary>Nothing is drawn.</summary>
		public virtual void SetContentView(View view) { }

		/// <summary>The stand-in's main thread is whichever thread asks.</summary>
		public void RunOnUiThread(Action action) => action();

		public bool ShouldShowRequestPermissionRationale(string permission) => AndroidStandIn.Current.ShouldShowRequestPermissionRationale(permission);

		/// <summary>The request is shown until the user answers it: see AndroidStandIn.AnswerPermissionRequest.</summary>
		public void RequestPermissions(string[] permissions, int requestCode) => AndroidStandIn.Current.ShowPermissionRequest(this, permissions, requestCode);

		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
	}
}
