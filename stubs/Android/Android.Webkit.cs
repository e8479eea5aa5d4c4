// Stand-in for Mono.Android's Android.Webkit: the WebView is the page's side, played by AndroidStandIn over text lines (LoadUrl prints the address, EvaluateJavascript prints the script).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Webkit
{
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute { }

	public interface IValueCallback
	{
		void OnReceiveValue(Java.Lang.Object value);
	}

	public interface IWebResourceRequest
	{
		string Url { get; }
	}

	public class WebResourceError : Java.Lang.Object
	{
		public string Description { get; set; }
	}

	public enum CacheModes
	{
		Default = -1,
		Normal = 0,
		CacheElseNetwork = 1,
		NoCache = 2,
		CacheOnly = 3
	}

	public class WebSettings : Java.Lang.Object
	{
		public enum RenderPriority
		{
			Normal = 0,
			High = 1,
			Low = 2
		}

		public int TextZoom { get; set; } = 100;
		public bool JavaScriptEnabled { get; set; }
		public bool DatabaseEnabled { get; set; }
		public bool AllowContentAccess { get; set; } = true;
		public bool DomStorageEnabled { get; set; }
		public bool BuiltInZoomControls { get; set; }
		public CacheModes CacheMode { get; set; } = CacheModes.Default;
		public bool SupportZoom { get; private set; } = true;
		public bool EnableSmoothTransition { get; private set; }
		public RenderPriority Priority { get; private set; }

		public void SetSupportZoom(bool support) => SupportZoom = support;
		public void SetEnableSmoothTransition(bool enable) => EnableSmoothTransition = enable;
		public void SetRenderPriority(RenderPriority priority) => Priority = priority;
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
		public virtual void OnPageFinished(WebView view, string url) { }
		public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
	}

	public class WebChromeClient : Java.Lang.Object
	{
	}

	public class WebView : View
	{
		private WebViewClient _Client;

		public WebView(Context context) : base(context)
		{
			AndroidStandIn.Current.WebView = this;
		}

		public WebSettings Settings { get; } = new WebSettings();
		internal Dictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new Dictionary<string, Java.Lang.Object>();

		public virtual void AddJavascriptInterface(Java.Lang.Object obj, string name) => JavascriptInterfaces[name] = obj;

		public virtual void SetWebViewClient(WebViewClient client) => _Client = client;

		/// <summary>
		/// The client is dropped, so none of its callbacks ever run, unlike Android, which installs
		/// it.
		/// </summary>
		public virtual void SetWebChromeClient(WebChromeClient client) { }

		public virtual void LoadUrl(string url)
		{
			// Both page callbacks run before LoadUrl returns, whereas Android calls them later on
			// the UI thread as the page loads.
			_Client?.OnPageStarted(this, url, null);
			AndroidStandIn.Current.Page(url);
			_Client?.OnPageFinished(this, url);
		}

		/// <summary>The page runs each script it is given; none of the app's scripts returns a value.</summary>
		public virtual void EvaluateJavascript(string script, IValueCallback resultCallback)
		{
			AndroidStandIn.Current.Page(script);
			resultCallback?.OnReceiveValue(null);
		}
	}
}
