/*
 * Switches a running MediaPlayerService to another playlist entry when a BROADCAST_PLAY_NEW_AUDIO
 * broadcast arrives. The index extra selects the track. The player is then stopped, reset and
 * prepared again, and the metadata and notification are refreshed; playback restarts through the
 * service's OnPrepared.
 */
using Android.App;
using Android.Content;
using MiteVel.AudioPlayer.Droid.Models;

namespace MiteVel.AudioPlayer.Droid
{
    [BroadcastReceiver(Enabled = true)]
    [IntentFilter(new[] { PlayNewAudioAction })]
    internal class PlayNewAudioBroadcastReceiver : BroadcastReceiver
    {
        public const string PlayNewAudioAction = "BROADCAST_PLAY_NEW_AUDIO";

        private readonly MediaPlayerService mediaPlayerService;

        // Used when the system creates the receiver; with no service attached, it ignores every
        // broadcast.
        public PlayNewAudioBroadcastReceiver()
        {
        }

        public PlayNewAudioBroadcastReceiver(MediaPlayerService mediaPlayerService)
        {
            this.mediaPlayerService = mediaPlayerService;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            if (mediaPlayerService == null || mediaPlayerService.playList == null)
            {
                return;
            }

            // The index arrives as an int extra; a broadcast without one is ignored.
            if (intent == null || !intent.HasExtra("CURRENT_AUDIO_LIST_INDEX"))
            {
                return;
            }
            var intentIndex = intent.GetIntExtra("CURRENT_AUDIO_LIST_INDEX", 0);

            // An out-of-range index stops the service: with four items, index 4 or -1 does so.
            if (intentIndex >= 0 && intentIndex < mediaPlayerService.playList.Count)
            {
                mediaPlayerService.currentAudioIndex = intentIndex;
                mediaPlayerService.activeAudio = mediaPlayerService.playList[mediaPlayerService.currentAudioIndex];
            }
            else
            {
                mediaPlayerService.StopSelf();
                return;
            }

            // Stopping before InitMediaPlayer keeps the old track from playing while the new
            // source is prepared.
            mediaPlayerService.StopMedia();
            mediaPlayerService.mediaPlayer.Reset();

            mediaPlayerService.InitMediaPlayer();
            mediaPlayerService.UpdateMetaData();
            mediaPlayerService.BuildNotification(PlaybackStatus.PLAYING);
        }
    }
}
