/*
 * Holds the scope key that the module and every handler report.
 */
namespace TelvoNix.Ambassador
{
    public class ModuleConstants
    {
        public const string SCOPE = "ambassador";
    }
}
