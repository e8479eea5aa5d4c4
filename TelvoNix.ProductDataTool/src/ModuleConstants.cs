/*
 * Holds the scope string used by this module's handlers and module class.
 */
namespace TelvoNix.ProductDataTool
{
    public class ModuleConstants
    {
        public const string SCOPE = "product-data-tool";
    }
}
