using MiteVel.Core;
using Plugin.FirebasePushNotification;

namespace TelvoNix.Droid.Services
{
    /// <summary>
    /// Joins the push plugin to the app: a notification the user opens navigates the page to the
    /// url it carries.
    /// </summary>
    public static class PushNotificationService
    {
        public const string UrlKey = "url";

        public static void Initialize()
        {
            CrossFirebasePushNotification.Current.OnNotificationOpened += (sender, e) =>
            {
                if (e.Data.TryGetValue(UrlKey, out var url))
                    App.GlobalNavigationHandler.NavigateToRoute(url.ToString());
            };
        }
    }
}
