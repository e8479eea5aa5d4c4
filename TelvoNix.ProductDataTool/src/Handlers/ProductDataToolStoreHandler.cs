/*
 * Supplies this module's store handler, sharing the module scope and resource provider and listing
 * "dataOptions" as its only JsonFileStorageKeys entry.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.ProductDataTool.Handlers
{
    [HandlerAttribute("store", ModuleConstants.SCOPE)]
    public class ProductDataToolStoreHandler : StoreHandler
    {
        public override string Scope => ModuleConstants.SCOPE;

        public override EmbeddedResourceProvider Providers => ProductDataToolModule.Providers;

        public override string[] JsonFileStorageKeys { get; } = new string[] { "dataOptions" };

    }
}
