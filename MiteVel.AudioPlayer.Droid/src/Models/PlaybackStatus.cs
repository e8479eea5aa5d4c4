/*
 * Two states a track can be in: playing or paused.
 */
namespace MiteVel.AudioPlayer.Droid.Models
{
    public enum PlaybackStatus
    {
        PLAYING,
        PAUSED
    }
}
