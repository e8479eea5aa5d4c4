/*
 * Defines the product-finder scope string shared by the module and its handlers.
 */
namespace TelvoNix.ProductFinder
{
    public class ModuleConstants
    {
		public const string SCOPE = "product-finder";
    }
}
