/*
 * Registers the partner-portal store handler, giving the base store handler the module scope, the
 * shared resource provider and the storage keys it handles as JSON files.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.PartnerPortal.Handlers
{
    [HandlerAttribute("store", ModuleConstants.SCOPE)]
    public class PartnerPortalStoreHandler : StoreHandler
    {
        public override string Scope
        {
            get { return ModuleConstants.SCOPE; }
        }


        public override EmbeddedResourceProvider Providers
        {
            get { return PartnerPortalModule.Providers; }
        }

        /// <summary>
        /// Only the "dataOptions" key is listed.
        /// </summary>
        public override string[] JsonFileStorageKeys { get; } = new string[]
        {
            "dataOptions"
        };
    }
}
