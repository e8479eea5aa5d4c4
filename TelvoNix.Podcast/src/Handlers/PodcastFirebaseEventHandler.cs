/*
 * Registers the base Firebase event handler as the podcast scope's "analytics" handler, reading
 * embedded resources from the podcast module's assembly.
 */
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Podcast.Handlers
{
    [Handler("analytics", ModuleConstants.SCOPE)]
    public class PodcastFirebaseEventHandler : FirebaseEventHandler
    {
        public override string Scope => ModuleConstants.SCOPE;
        public override EmbeddedResourceProvider Providers => PodcastModule.Providers;
    }
}
