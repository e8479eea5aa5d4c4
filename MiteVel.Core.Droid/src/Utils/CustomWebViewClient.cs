/*
 * Turns WebView load events into plain callbacks: the start callback runs after the base
 * OnPageStarted, and the failure callback runs after the base OnReceivedError. Either callback may
 * be null and is then skipped.
 */
using System;
using Android.Graphics;
using Android.Webkit;

namespace MiteVel.Core.Droid.Utils
{
    /// <summary>
    /// Reports the start of a page load and a failed load to the callbacks given.
    /// </summary>
    public class CustomWebViewClient : WebViewClient
    {
        private readonly Action _OnLoadStarted;
        private readonly Action _OnLoadFailed;

        public CustomWebViewClient(IAndroidWebViewWrapper webViewWrapper, Action onLoadStarted, Action onLoadFailed)
        {
            _OnLoadStarted = onLoadStarted;
            _OnLoadFailed = onLoadFailed;
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            _OnLoadStarted?.Invoke();
        }

        /// <summary>
        /// This overload is raised for errors of any resource the page requests, not only the main
        /// document, so one load can fire the failure callback several times.
        /// </summary>
        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
            base.OnReceivedError(view, request, error);
            _OnLoadFailed?.Invoke();
        }
    }
}
