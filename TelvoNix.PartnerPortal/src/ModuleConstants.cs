/*
 * Holds the scope string shared by the partner-portal handlers and module.
 */
namespace TelvoNix.PartnerPortal
{
    public class ModuleConstants
    {
        public const string SCOPE = "partner-portal";
    }
}
