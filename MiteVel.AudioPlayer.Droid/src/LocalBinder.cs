/*
 * Binder holding a MediaPlayerService, so an in-process client that binds can reach the service
 * object through GetService.
 */
using Android.OS;

namespace MiteVel.AudioPlayer.Droid
{
    public class LocalBinder : Binder 
    {

        private MediaPlayerService localInstance;

        public LocalBinder(MediaPlayerService localInstance)
        : base()
        {
            this.localInstance = localInstance;
        }

        public MediaPlayerService GetService()
        {
            return localInstance;
        }
    }
}
