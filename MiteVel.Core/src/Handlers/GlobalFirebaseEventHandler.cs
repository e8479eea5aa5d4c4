/*
 * Registers the analytics event handler for the "global" scope through the Handler attribute,
 * using the app-wide providers.
 */
using MiteVel.Core.Providers;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Handles all global analytics.
    /// </summary>
    [Handler("analytics", "global")]
    public class GlobalFirebaseEventHandler : FirebaseEventHandler
    {
        public override EmbeddedResourceProvider Providers => App.Providers;

        public override string Scope => "global";
    }
}
