/*
 * Podcast-scoped store handler; "playback", the one key it lists under JsonFileStorageKeys, is the
 * key the podcast audio player handler uses for its playback store.
 */
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Podcast.Handlers
{
    [Handler("store", ModuleConstants.SCOPE)]
    public class PodcastStoreHandler : StoreHandler
    {
        public override string[] JsonFileStorageKeys => new[] {
            "playback"
        };
        public override string Scope => ModuleConstants.SCOPE;
        public override EmbeddedResourceProvider Providers => PodcastModule.Providers;
    }
}
