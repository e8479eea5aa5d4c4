/*
 * Finishes the player screen when the player notification is dismissed. The activity reference is
 * static, so the instance the activity registers and any instance the system creates from the
 * manifest filter both act on the last activity passed to a constructor.
 */
using Android.App;
using Android.Content;
using Xamarin.Essentials;

namespace MiteVel.AudioPlayer.Droid
{
    [BroadcastReceiver(Enabled = true)]
    [IntentFilter(new[] { MEDIA_PLAYER_NOTIFICATION_DISMISSED_INTENT_ACTION })]
    class AudioPlayerNotificationDeletedBroadcastReceiver : BroadcastReceiver
    {
        public const string MEDIA_PLAYER_NOTIFICATION_DISMISSED_INTENT_ACTION = "MiteVel.AudioPlayer.Droid.PLAYER_NOTIFICATION_DISMISSED";

        private static MediaPlayerService currentMediaPlayerService;
        private static AudioPlayerActivity currentActivity;

        public AudioPlayerNotificationDeletedBroadcastReceiver()
            :base()
        {

        }

        public AudioPlayerNotificationDeletedBroadcastReceiver(AudioPlayerActivity activity)
        {
            currentActivity = activity;
        }

        public AudioPlayerNotificationDeletedBroadcastReceiver(MediaPlayerService mediaPlayerService)
        {
            currentMediaPlayerService = mediaPlayerService;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            string action = intent.Action;
            if (action == MEDIA_PLAYER_NOTIFICATION_DISMISSED_INTENT_ACTION)
            {
                // Finish is posted to the main thread; the null check covers an instance created
                // before any activity was set.
                MainThread.BeginInvokeOnMainThread(() => 
                {
                    currentActivity?.Finish();
                });
                
            }
        }
    }
}
