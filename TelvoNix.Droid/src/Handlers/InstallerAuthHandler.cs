using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;
using MiteVel.DIP.Handlers;

namespace TelvoNix.Droid.Handlers
{
    /// <summary>
    /// Sign-in for the page (login, logout, tokens) through the host's auth service.
    /// </summary>
    [Handler("auth", "global")]
    public class InstallerAuthHandler : AuthHandler
    {
        public override EmbeddedResourceProvider Providers => App.Providers;

        public override string Scope => "global";
    }
}
