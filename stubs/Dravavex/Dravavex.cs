// Stand-in for the bug-reporting SDK's C# face (the Dravavex binding): settings are taken and nothing is drawn; logs go to the Android log; Show calls the invoke callback, then the dismiss one.
using Android.App;
using Com.Dravavex.Library;
using Com.Dravavex.Library.Invocation;
using Com.Dravavex.Library.Invocation.Util;
using Java.Util;

namespace Com.Dravavex.Library
{
	public enum DravavexColorTheme
	{
		DravavexColorThemeLight,
		DravavexColorThemeDark
	}

	public enum OnSdkDismissCallbackDismissType
	{
		Submit,
		Cancel,
		AddAttachment
	}

	public enum OnSdkDismissCallbackReportType
	{
		Bug,
		Feedback,
		Question,
		Other
	}

	public interface IOnSdkDismissCallback
	{
		void Call(OnSdkDismissCallbackDismissType p0, OnSdkDismissCallbackReportType p1);
	}

	public class Feature
	{
		public enum State
		{
			Enabled,
			Disabled
		}
	}

	public class Dravavex : Java.Lang.Object
	{
		public static void SetViewHierarchyState(Feature.State state) { }
		public static void SetTrackingUserStepsState(Feature.State state) { }
		public static void SetReproStepsState(Visualusersteps.State state) { }
		public static void SetColorTheme(DravavexColorTheme theme) { }
		public static void SetWelcomeMessageState(UI.Onboarding.WelcomeMessage.State state) { }
		public static void SetLocale(Locale locale) { }

		/// <summary>Opens the reporter, which the user closes at once without a report.</summary>
		public static void Show()
		{
			Android.Util.Log.Info("Dravavex", "show");
			Com.Dravavex.Bug.BugReporting.OnInvokeCallback?.OnInvoke();
			// The dismiss callback fires at once with Cancel; the SDK calls it only when the user
			// closes the reporter.
			Com.Dravavex.Bug.BugReporting.OnDismissCallback?.Call(OnSdkDismissCallbackDismissType.Cancel, OnSdkDismissCallbackReportType.Bug);
		}

		public class Builder : Java.Lang.Object
		{
			public Builder(Application application, string token) { }

			public Builder SetInvocationEvents(params DravavexInvocationEvent[] events) => this;

			public Dravavex Build()
			{
				Android.Util.Log.Info("Dravavex", "SDK started");
				return new Dravavex();
			}
		}
	}
}

namespace Com.Dravavex.Library.Visualusersteps
{
	public enum State
	{
		Enabled,
		EnabledWithNoScreenshots,
		Disabled
	}
}

namespace Com.Dravavex.Library.UI.Onboarding
{
	public class WelcomeMessage
	{
		public enum State
		{
			Live,
			Beta,
			Disabled
		}
	}
}

namespace Com.Dravavex.Library.Invocation
{
	public enum DravavexInvocationEvent
	{
		None,
		Shake,
		FloatingButton,
		Screenshot,
		TwoFingersSwipeLeft
	}

	public interface IOnInvokeCallback
	{
		void OnInvoke();
	}
}

namespace Com.Dravavex.Library.Invocation.Util
{
	public enum DravavexFloatingButtonEdge
	{
		Left,
		Right
	}
}

namespace Com.Dravavex.Library.Logging
{
	public static class DravavexLog
	{
		public static void I(string message) => Android.Util.Log.Info("DravavexLog", message);

		public static void E(string message) => Android.Util.Log.Error("DravavexLog", message);
	}
}

namespace Com.Dravavex.Bug
{
	public static class BugReporting
	{
		internal static IOnInvokeCallback OnInvokeCallback;
		internal static IOnSdkDismissCallback OnDismissCallback;

		public static void SetFloatingButtonEdge(DravavexFloatingButtonEdge edge) { }
		public static void SetFloatingButtonOffset(int offset) { }
		public static void SetInvocationEvents(params DravavexInvocationEvent[] events) { }
		public static void SetShakingThreshold(int threshold) { }
		public static void SetAttachmentTypesEnabled(bool initialScreenshot, bool extraScreenshot, bool galleryImage, bool screenRecording) { }
		public static void SetAutoScreenRecordingEnabled(bool enabled) { }
		public static void SetOnInvokeCallback(IOnInvokeCallback callback) => OnInvokeCallback = callback;
		public static void SetOnDismissCallback(IOnSdkDismissCallback callback) => OnDismissCallback = callback;
	}
}
