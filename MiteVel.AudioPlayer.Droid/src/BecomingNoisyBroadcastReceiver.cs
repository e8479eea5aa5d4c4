/*
 * Pauses playback and rebuilds the notification as paused when Android reports audio becoming
 * noisy, such as headphones being unplugged.
 */
using Android.App;
using Android.Content;
using MiteVel.AudioPlayer.Droid.Models;

namespace MiteVel.AudioPlayer.Droid
{
    [BroadcastReceiver(Enabled = true)]
    [IntentFilter(new[] { Android.Media.AudioManager.ActionAudioBecomingNoisy })]
    class BecomingNoisyBroadcastReceiver : BroadcastReceiver
    {
        private readonly MediaPlayerService mediaPlayerService;

        public BecomingNoisyBroadcastReceiver()
            :base()
        {

        }

        public BecomingNoisyBroadcastReceiver(MediaPlayerService mediaPlayerService)
        {
            this.mediaPlayerService = mediaPlayerService;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            // An instance created through the parameterless constructor has no service, so both
            // calls are skipped.
            mediaPlayerService?.PauseMedia();
            mediaPlayerService?.BuildNotification(PlaybackStatus.PAUSED);
        }
    }
}
