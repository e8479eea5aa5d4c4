namespace MiteVel.AudioPlayer.Droid.Models
{
    /// <summary>
    /// Notification buttons; each number is also its PendingIntent request code.
    /// </summary>
    public enum PlaybackActions
    {
        Play,
        Pause,
        Next,
        Previous
    }
}
