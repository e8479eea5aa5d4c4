/*
 * Hosts the web app in one WebView and connects it to the native handlers. OnCreate first
 * initializes Xamarin.Essentials, then builds the WebView and JsRequestHandler, and only then
 * calls PrepAndLoadWebView, so the handler is already set when loading begins. Lifecycle callbacks
 * keep BackgroundService.InBackground current, and permission answers are passed on as an event.
 * ExecuteJs and Visibility move their work onto the UI thread, so they can be called from any
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using MiteVel.Core.Droid.Events;
using MiteVel.Core.Droid.Services;
using MiteVel.Core.Handlers;
using MiteVel.Core.Models;
using Newtonsoft.Json.Linq;

namespace MiteVel.Core.Droid.WebActivity
{
    /// <summary>
    /// The web screen: one WebView showing the web app, whose page reaches the handlers through
    /// the JS request handler; the screen itself answers the "ui" and "activity" requests.
    /// </summary>
    public abstract class BaseWebActivity : Activity, IAndroidWebViewWrapper
    {
        public WebView UIWebView { get; private set; }
        public IJsRequestHandler JsRequestHandler { get; private set; }
        public WebViewUIStatusModel UIStatus { get; private set; } = new WebViewUIStatusModel();
        public string WebViewUrl => App.Config.RalnezoInstallerWebAppBaseUrl;
        public virtual int DelayWebContentDisplay => 0;
        public virtual bool EnableWebContentLinks => true;

        private Dictionary<string, MethodInfo> _HandlerMethods;
        /// <summary>
        /// Filled on first read from this instance's runtime type, so a derived activity's handler
        /// methods are included, and reused after that.
        /// </summary>
        public Dictionary<string, MethodInfo> HandlerMethods => _HandlerMethods ??= Handlers.Handler.GetHandlerMethods(GetType());

        /// <summary>
        /// Raised with this activity as sender for each answer to RequestPermissions.
        /// </summary>
        public event EventHandler<PermissionRequestResultEventArgs> OnReceivedPermissionRequestResult;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            AndroidHost.InitializeXamarinEssentials(this, savedInstanceState);

            UIWebView = new WebView(this);
            JsRequestHandler = new JsRequestHandler(this);
            SetContentView(UIWebView);
            UIWebView.PrepAndLoadWebView(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The flag is set after base.OnResume, and OnPause sets it before base.OnPause, so it
            // is true for the whole time the screen is leaving the foreground or away from it.
            BackgroundService.InBackground = false;
        }

        protected override void OnPause()
        {
            BackgroundService.InBackground = true;
            base.OnPause();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            OnReceivedPermissionRequestResult?.Invoke(this, new PermissionRequestResultEventArgs { Permissions = permissions, GrantResults = grantResults });
        }

        public void ExecuteJs(string script)
        {
            // WebView calls must run on the UI thread. The null callback discards the script's
            // result, and this method returns before the script has run.
            RunOnUiThread(() => UIWebView.EvaluateJavascript(script, null));
        }

        /// <summary>
        /// Dispatches through the shared Handler.Respond, with this activity as the object whose
        /// handler methods are invoked.
        /// </summary>
        public Task<JToken> Respond(string method, JToken request, IJsRequestHandler jsRequestHandler, CancellationToken cancellationToken = default)
        {
            return Handlers.Handler.Respond(this, method, request, jsRequestHandler, cancellationToken);
        }

        public void ResetUIStatus()
        {
            // The model is replaced, not cleared, so code still holding the old instance keeps
            // seeing its old values.
            UIStatus = new WebViewUIStatusModel();
        }

        public Task Visibility(bool visible)
        {
            // Invisible keeps the WebView's layout space, unlike Gone. The returned task is
            // already complete before the UI thread applies the change.
            RunOnUiThread(() => UIWebView.Visibility = visible ? ViewStates.Visible : ViewStates.Invisible);
            return Task.CompletedTask;
        }
    }
}
