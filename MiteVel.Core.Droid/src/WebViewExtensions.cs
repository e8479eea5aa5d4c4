/*
 * Configures an Android WebView for a wrapper's page and then loads it. It registers the JS
 * bridge; sets zoom, storage, cache and rendering options; installs the custom view and chrome
 * clients; and finally loads the wrapper's URL.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using MiteVel.Core.Droid.Utils;

namespace MiteVel.Core.Droid
{
    public static class WebViewExtensions
    {
        public static void PrepAndLoadWebView(this WebView webView, IAndroidWebViewWrapper webViewWrapper, Action onLoadStarted = null,
            Action onLoadFailed = null)
        {
            //Needed by the view to send messages.
            webView.AddJavascriptInterface(new JsInterface(webViewWrapper), "JsToNativeMessageHandler");

            webView.SetScrollContainer(false);
            // Fixes text scale at 100% so the system font size setting does not rescale page text.
            webView.Settings.TextZoom = 100;
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.DatabaseEnabled = true;
            webView.Settings.AllowContentAccess = true;
            webView.Settings.DomStorageEnabled = true;
            webView.Settings.BuiltInZoomControls = false;
            webView.Settings.SetSupportZoom(false);
            webView.Settings.SetEnableSmoothTransition(true);
            webView.SetLayerType(LayerType.Hardware, null);
            // Nothing is cached, so every load fetches the page again.
            webView.Settings.CacheMode = CacheModes.NoCache;
            webView.Settings.SetRenderPriority(WebSettings.RenderPriority.High);
            webView.OverScrollMode = OverScrollMode.IfContentScrolls;

            webView.SetWebViewClient(new CustomWebViewClient(webViewWrapper, onLoadStarted, onLoadFailed));
            webView.SetWebChromeClient(new CustomWebChromeClient(webViewWrapper)); //Needed for FileChoosing

            // Runs last so the bridge, settings and clients are already in place for the first
            // request.
            webView.LoadUrl(webViewWrapper.WebViewUrl);
        }
    }
}
