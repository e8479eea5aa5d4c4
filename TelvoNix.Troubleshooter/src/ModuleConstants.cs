/*
 * Holds the scope name that TroubleshooterModule exposes as Scope.
 */
namespace TelvoNix.Troubleshooter
{
    public class ModuleConstants
    {
        public const string SCOPE = "troubleshooter";
    }
}
