/*
 * Reports notification permission on Android by asking NotificationManagerCompat whether the app's
 * notifications are enabled; asking for permission resolves to true at once, without showing any
 * prompt.
 */
using System.Threading.Tasks;
using Android.App;
using AndroidX.Core.App;
using MiteVel.Core.Models;
using MiteVel.Core.Services;

namespace MiteVel.Core.Droid.Services
{
    public class NotificationPermissionAndroidService : INotificationPermissionService
    {
        public Task<bool> AskNotificationPermission()
        {
            // Completes synchronously with true; no request is made here.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Disabled notifications come back with EnableNotificationAccess as the required action;
        /// enabled ones come back with a null action.
        /// </summary>
        public Task<NotificationPermissionResult> CheckNotificationPermission()
        {
            // Read fresh on each call from the application context, so a change in system settings
            // shows up on the next check.
            bool enabled = NotificationManagerCompat.From(Application.Context).AreNotificationsEnabled();
            NotificationPermissionResult result = new NotificationPermissionResult();

            if (enabled)
            {
                result.ActionRequired = null;
                result.IsEnabled = true;
            }
            else 
            {
                result.ActionRequired = NotificationPermissionAction.EnableNotificationAccess;
                result.IsEnabled = false;
            }

            return Task.FromResult(result);
        }

    }
}
