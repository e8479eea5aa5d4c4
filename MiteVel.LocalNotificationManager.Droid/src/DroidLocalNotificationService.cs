/*
 * Shows and schedules local notifications on Android through one notification channel. Create
 * builds a notification and either posts it at once or, for a nonzero timer, puts it inside a
 * broadcast intent that an elapsed-realtime alarm later delivers to
 * ScheduledNotificationBroadcastReciever, which posts it. Scheduled ids are persisted through
 * LocalNotificationHelper so that CancelAll can find their alarms again. Cancel and CancelAll
 * rebuild the same broadcast intent so their PendingIntents match the ones Create made.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using System;
using System.Threading.Tasks;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Xamarin.Essentials;
using Android.Media;
using static Android.Resource;
using Bitmap = Android.Graphics.Bitmap;
using BitmapFactory = Android.Graphics.BitmapFactory;

namespace MiteVel.LocalNotificationManager.Droid
{
    public class DroidLocalNotificationService : ILocalNotificationService
    {
        private readonly Android.App.Application context;
        /// <summary>
        /// Activity type launched when a notification is tapped.
        /// </summary>
        private readonly Type mainActivityType;

        /// <summary>
        /// Action of the scheduled broadcast; both the receiver's intent filter and its OnReceive
        /// check use it.
        /// </summary>
        public const string SCHEDULED_NOTIFICATION = "MiteVel.LocalNotificationManager.Droid.SCHEDULED_NOTIFICATION";
        /// <summary>
        /// Extra keys under which Create stores the id and the built Notification in the alarm
        /// intent.
        /// </summary>
        public const string NOTIFICATION_ID = "NOTIFICATION_ID";
        public const string NOTIFICATION = "NOTIFICATION";
        /// <summary>
        /// Boolean extra set to true on the tap intent, and only when a URL is given.
        /// </summary>
        public const string LOCAL_NOTIFICATION = "LOCAL_NOTIFICATION";

        /// <summary>
        /// Both managers are resolved from Application.Context on first use, not from the injected
        /// context.
        /// </summary>
        Lazy<NotificationManager> notificationManager = new Lazy<NotificationManager>(() => (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService));
        Lazy<AlarmManager> alarmManager = new Lazy<AlarmManager>(() => (AlarmManager)Android.App.Application.Context.GetSystemService(Context.AlarmService));
        /// <summary>
        /// One channel id for every start, so each construction updates the same channel and the
        /// user's settings for it stay.
        /// </summary>
        readonly string NOTIFICATION_CHANNEL_ID = "LocalNotificationChannel";

        public DroidLocalNotificationService(Android.App.Application context, Type mainActivityType)
        {
            this.context = context;
            this.mainActivityType = mainActivityType;

            // Notification channels exist only from Android 8.0 (API 26).
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O) CreateChannel();

            LocalNotificationHelper.ClearPostedNotifications();
        }

        public void Cancel(int id)
        {
            notificationManager.Value.Cancel(id);
            // PendingIntents match on request code plus the intent's action and component, with
            // extras ignored. Passing the id as the request code therefore retrieves the alarm's
            // PendingIntent from Create.
            var pending = PendingIntent.GetBroadcast(context, id, GetScheduledNotificationIntent(), PendingIntentFlags.UpdateCurrent);
            pending?.Cancel();
            alarmManager.Value.Cancel(pending);
        }

        public void CancelAll()
        {
            // This task is not awaited. CancelAll returns, and posted notifications are cleared,
            // before the saved alarms are cancelled.
            Task.Run(async () =>
            {
                var ids = await LocalNotificationHelper.GetSavedNotificationIdsAsync();

                foreach (var id in ids)
                {
                    var pending = PendingIntent.GetBroadcast(context, id, GetScheduledNotificationIntent(), PendingIntentFlags.UpdateCurrent);
                    pending.Cancel();
                    alarmManager.Value.Cancel(pending);
                }

                // Saved ids are cleared only after the loop has run over every one of them.
                await LocalNotificationHelper.ClearAllSavedNotifications();
            });

            notificationManager.Value.CancelAll();

        }

        public int Create(string headline, string body, byte[] icon = null, string openUrl = null, int timerSec = 0)
        {
            // This one id names the posted notification, the alarm's request code and the
            // persisted record.
            int id = LocalNotificationHelper.GenerateNotificationId();

            var builder = new NotificationCompat.Builder(context, NOTIFICATION_CHANNEL_ID)
                                    .SetOngoing(false)
                                    .SetStyle(new AndroidX.Media.App.NotificationCompat.MediaStyle())
                                    .SetColor(ContextCompat.GetColor(context, Resource.Color.accent_material_light))
                                    .SetSmallIcon(context.Resources.GetIdentifier("ic_launcher", "mipmap", context.PackageName))
                                    .SetContentText(body)
                                    .SetContentTitle(headline)
                                    .SetContentInfo(headline)
                                    .SetShowWhen(true)
                                    .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis());
            
            // A null or empty array leaves the notification without a large icon.
            if (icon != null && icon.Length > 0)
            {
                Bitmap bitmap = BitmapFactory.DecodeByteArray(icon, 0, icon.Length);
                builder.SetLargeIcon(bitmap);
            }

            builder.SetContentIntent(GetCurrentAppPendingIntent(openUrl));

            // Any nonzero value takes the scheduled path, negative values included.
            if (timerSec != 0)
            {
                var intent = GetScheduledNotificationIntent();
                intent.PutExtra(NOTIFICATION_ID, id);
                // Notification is Parcelable, so the receiver needs nothing but this intent to
                // post it.
                intent.PutExtra(NOTIFICATION, builder.Build());
                var pendingIntent = PendingIntent.GetBroadcast(context, id, intent, PendingIntentFlags.UpdateCurrent);

                // ElapsedRealtime counts from boot including sleep, so wall-clock changes do not
                // shift the delay. For example, timerSec 30 gives now + 30000 ms. The product is
                // int, so timerSec must stay below 2147483.
                long futureInMillis = SystemClock.ElapsedRealtime() + timerSec * 1000;
                // The wakeup alarm type wakes the device when the alarm is due.
                alarmManager.Value.Set(AlarmType.ElapsedRealtimeWakeup, futureInMillis, pendingIntent);
                // Stores the id with its UTC due time, for example now + 30 s, for CancelAll to
                // look up.
                LocalNotificationHelper.PersistNotificationIds((id, DateTime.UtcNow.AddSeconds(timerSec)));
            }
            else
            {
                // With timerSec 0 the notification posts at once, with no alarm set and nothing
                // persisted.
                notificationManager.Value.Notify(id, builder.Build());
            }

            return id;
        }
        
        Intent GetScheduledNotificationIntent()
        {
            // Every caller builds the intent here with the same explicit component and action, so
            // their PendingIntents match.
            var intent = new Intent(context, typeof(ScheduledNotificationBroadcastReciever));
            intent.SetAction(SCHEDULED_NOTIFICATION);
            return intent;
        }
        void CreateChannel()
        {
            var channelName = AppInfo.Name;
            // Low importance posts without sound.
            var importance = Build.VERSION.SdkInt >= BuildVersionCodes.N ? NotificationImportance.Low : NotificationImportance.None;

            // Keeps the NotificationChannel type off versions before API 26.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
                return;

            var channel = new NotificationChannel(NOTIFICATION_CHANNEL_ID, channelName, importance);

            channel.SetShowBadge(false);
            channel.LockscreenVisibility = NotificationVisibility.Public;

            var manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            manager.CreateNotificationChannel(channel);
        }
      
        private PendingIntent GetCurrentAppPendingIntent(string url = null)
        {
            var intent = new Intent(context, mainActivityType);
            // The tap intent carries data and the LOCAL_NOTIFICATION flag only when a URL is
            // given.
            if (!string.IsNullOrEmpty(url))
            {
                intent.PutExtra(LOCAL_NOTIFICATION, true);
                intent.SetData(Android.Net.Uri.Parse(url));
            }
            // NewTask is required to start an activity from a non-activity context.
            intent.SetFlags(ActivityFlags.NewTask);

            // Every notification uses request code 0. Tap intents with the same URL, or with none,
            // share one PendingIntent whose extras UpdateCurrent replaces. Different URLs differ
            // in data, so each gets its own PendingIntent.
            return PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.UpdateCurrent);
        }

    }
}
