/*
 * Tracks the binding between AudioPlayerActivity and MediaPlayerService. On connect it unwraps the
 * LocalBinder to reach the service instance, stores it as Player and notifies the activity; on
 * disconnect it only clears IsConnected.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace MiteVel.AudioPlayer.Droid
{
    public class MediaPlayerServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private static readonly string TAG = typeof(MediaPlayerServiceConnection).FullName;

        private AudioPlayerActivity activity;

        public MediaPlayerServiceConnection(AudioPlayerActivity activity)
        {
            IsConnected = false;
            Binder = null;
            this.activity = activity;
        }

        public bool IsConnected { get; set; }

        public LocalBinder Binder { get; private set; }

        public MediaPlayerService Player { get; private set; }

        /// <summary>
        /// The activity is notified before IsConnected becomes true, so code in
        /// OnMediaServiceConnected sees false, though Player is already set there.
        /// </summary>
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            LocalBinder serviceBinder = (LocalBinder)service;
            Player = serviceBinder.GetService();
            activity.OnMediaServiceConnected();
            IsConnected = true;
        }

        /// <summary>
        /// Player keeps its last value after a disconnect.
        /// </summary>
        public void OnServiceDisconnected(ComponentName name)
        {
            IsConnected = false;
        }
    }
}
