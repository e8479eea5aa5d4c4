using System;

namespace MiteVel.AudioPlayer.Droid.Models
{
    /// <summary>
    /// The track the service is now playing or has just paused.
    /// </summary>
    public class AudioItemEventArgs : EventArgs
    {
        public AudioItem CurrentlyPlayingAudio { get; private set; }

        public AudioItemEventArgs(AudioItem currentlyPlayingAudio)
        {
            CurrentlyPlayingAudio = currentlyPlayingAudio;
        }
    }
}
