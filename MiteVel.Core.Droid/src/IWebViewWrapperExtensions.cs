/*
 * Extension methods that reach the Android activity behind a web view wrapper by casting it to
 * BaseWebActivity. A wrapper of any other type yields null, so GetContext then returns null too.
 */
using Android.Content;
using MiteVel.Core.Droid.WebActivity;
using MiteVel.Core.Handlers;

namespace MiteVel.Core.Droid
{
    public static class IWebViewWrapperExtensions
    {
        public static BaseWebActivity GetActivity(this IWebViewWrapper webViewWrapper)
        {
            return webViewWrapper as BaseWebActivity;
        }

        public static Context GetContext(this IWebViewWrapper webViewWrapper)
        {
            // Returning the activity as a Context compiles because BaseWebActivity derives from
            // Context.
            return GetActivity(webViewWrapper);
        }

        /// <summary>
        /// Null when the handler's WebViewWrapper is null or not a BaseWebActivity.
        /// </summary>
        public static BaseWebActivity GetActivity(this IJsRequestHandler jsRequestHandler)
        {
            return jsRequestHandler.WebViewWrapper.GetActivity();
        }
    }
}
