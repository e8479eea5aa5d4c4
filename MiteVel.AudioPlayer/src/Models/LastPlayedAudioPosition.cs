/*
 * Pairs an audio item id with its playback position in seconds.
 */
namespace MiteVel.AudioPlayer.Models
{
    public class LastPlayedAudioPosition
    {
        public string Id;
        public int TimeSec;
    }
}
