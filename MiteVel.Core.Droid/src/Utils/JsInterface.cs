using Android.Webkit;
using Java.Interop;

namespace MiteVel.Core.Droid.Utils
{
    /// <summary>
    /// The object the page reaches as JsToNativeMessageHandler: each message goes to the
    /// wrapper's JS request handler, which answers in the page.
    /// </summary>
    public class JsInterface : Java.Lang.Object
    {
        private readonly IAndroidWebViewWrapper _WebViewWrapper;

        public JsInterface(IAndroidWebViewWrapper webViewWrapper)
        {
            _WebViewWrapper = webViewWrapper;
        }

        [JavascriptInterface]
        [Export("postMessage")]
        public void PostMessage(string message)
        {
            _WebViewWrapper.JsRequestHandler.Respond(message);
        }
    }
}
