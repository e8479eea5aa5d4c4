/*
 * Receives the alarm broadcast scheduled by DroidLocalNotificationService.Create and posts the
 * Notification carried in its extras under the stored id.
 */
using System;

using Android.App;
using Android.Content;

namespace MiteVel.LocalNotificationManager.Droid
{
    /// <summary>
    /// Not exported, so only broadcasts from within this app reach it.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false)]
    [IntentFilter(new[] { DroidLocalNotificationService.SCHEDULED_NOTIFICATION })]
    public class ScheduledNotificationBroadcastReciever : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action != null && intent.Action.Equals(DroidLocalNotificationService.SCHEDULED_NOTIFICATION))
            {
                var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
                var notification = (Notification)intent.GetParcelableExtra(DroidLocalNotificationService.NOTIFICATION);
                // A missing id extra falls back to -1.
                int notificationId = intent.GetIntExtra(DroidLocalNotificationService.NOTIFICATION_ID, -1);

                notificationManager.Notify(notificationId, notification);
            }
        }
    }
}
