/*
 * Declares the Android contract for a web view wrapper: it exposes the native WebView and display
 * settings, launches activities from intents, and changes visibility asynchronously.
 */
namespace MiteVel.Core.Droid;

using MiteVel.Core.Handlers;
using System.Threading.Tasks;
using Android.Webkit;
using Android.OS;

public interface IAndroidWebViewWrapper : IWebViewWrapper, IHandler
{
	#region Properties
	WebView UIWebView { get; }
	int DelayWebContentDisplay { get; }
	bool EnableWebContentLinks { get; }
	#endregion

	#region Methods
	void StartActivity(Android.Content.Intent intent);
	void StartActivity(Android.Content.Intent intent, Bundle options);
	#endregion

	void ResetUIStatus();
	Task Visibility(bool visible);
}
