using MiteVel.Core.Handlers;
using MiteVel.Core.Providers;

namespace TelvoNix.ProductFinder.Handlers
{
    /// <summary>
    /// The handler to processing `analytics` with `product-finder` scope
    /// </summary>
    [Handler("analytics", "product-finder")]
    public class ProductFinderFirebaseEventHandler : FirebaseEventHandler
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
