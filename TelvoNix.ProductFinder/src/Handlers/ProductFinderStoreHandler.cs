using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.ProductFinder.Handlers
{
    /// <summary>
    /// The handler to processing `store` with `product-finder` scope
    /// </summary>
    [Handler("store", "product-finder")]
    public class ProductFinderStoreHandler : StoreHandler
    {
        /// <summary>
        /// Setting scope see <see cref="ModuleConstants"/> 
        /// </summary>
        public override string Scope => ModuleConstants.SCOPE;

        /// <summary>
        /// see <see cref="EmbeddedResourceProvider.EmbeddedResourceProvider(System.Reflection.Assembly)"/>
        /// </summary>
        public override EmbeddedResourceProvider Providers => ProductFinderModule.Providers;
    }
}
