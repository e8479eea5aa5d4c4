/*
 * A Handler attribute with key "store" and the campaigns scope marks this store handler. Storage
 * behaviour is inherited from StoreHandler, with only scope and provider overridden.
 */
using System.Net.Http;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.Campaigns.Handlers
{
    [Handler("store", CampaignsModule.Scope)]
    public class CampaignsStoreHandler: MiteVel.Core.Handlers.StoreHandler
    {
		public override string Scope { get; } = CampaignsModule.Scope;
		public override EmbeddedResourceProvider Providers => CampaignsModule.Providers;
    }
}
