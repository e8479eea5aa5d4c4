namespace MiteVel.AudioPlayer.Models
{
    /// <summary>
    /// Resume point of the track last played, in whole seconds.
    /// </summary>
    public class LastPlayedAudioPostion
    {
        public string Id;
        public int TimeSec;
    }
}
