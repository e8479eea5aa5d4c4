/*
 * Holds the scope name shared by handlers, debug output and paths.
 */
namespace TelvoNix.Campaigns
{
    public class ModuleConstants
    {
        public const string SCOPE = "campaigns";
    }
}
