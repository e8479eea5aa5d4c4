/*
 * A Handler attribute with key "analytics" and the campaigns scope marks this class. All of its
 * behaviour comes from FirebaseEventHandler; only the scope and the shared resource provider are
 * overridden.
 */
using System.Net.Http;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Campaigns.Handlers
{
    [Handler("analytics", CampaignsModule.Scope)]
    public class CampaignsFirebaseEventHandler : MiteVel.Core.Handlers.FirebaseEventHandler
    {
		public override string Scope { get; } = CampaignsModule.Scope;
		public override EmbeddedResourceProvider Providers => CampaignsModule.Providers;
    }
}
