/*
 * A WebChromeClient that keeps the base client's behaviour throughout.
 */
using Android.Webkit;

namespace MiteVel.Core.Droid.Utils
{
    public class CustomWebChromeClient : WebChromeClient
    {
        public CustomWebChromeClient(IAndroidWebViewWrapper webViewWrapper)
        {
        }
    }
}
