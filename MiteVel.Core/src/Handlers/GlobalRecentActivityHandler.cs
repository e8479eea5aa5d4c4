/*
 * Registers the recent-activity snapshot handler for the "global" scope, backed by the app-wide
 * embedded resource provider.
 */
using MiteVel.Core.Providers;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Handles all global recent activities.
    /// </summary>
    [Handler("recentActivities", "global")]
    public class GlobalRecentActivityHandler : ActivitySnapshotHandler
    {
        public override EmbeddedResourceProvider Providers => App.Providers;

        public override string Scope => "global";
    }
}
