/*
 * Gives the handler its audio player service through a cast of App.Host.
 */
namespace MiteVel.AudioPlayer
{
    public interface IAudioPlayerHost
    {
        IAudioPlayerService AudioPlayerService { get; }
    }
}
