/*
 * Podcast-scoped audio player handler whose playback state is read and written through the handler
 * registered as "store" in the same scope.
 */
using MiteVel.AudioPlayer.Handlers;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Podcast.Handlers
{
    [Handler("podcast-player", ModuleConstants.SCOPE)]
    public class PodcastAudioPlayerHandler : AudioPlayerHandler
    {
        public override string Scope => ModuleConstants.SCOPE;
        public override EmbeddedResourceProvider Providers => PodcastModule.Providers;
        /// <summary>
        /// Same name as the one entry in PodcastStoreHandler.JsonFileStorageKeys.
        /// </summary>
        protected override string PlaybackStoreKey => "playback";
        protected override IStoreHandler PlaybackStoreHandler => App.GetRegisteredHandler<IStoreHandler>("store", Scope)
        ;
    }
}
