/*
 * Scope name under which the podcast module and handlers register.
 */
namespace TelvoNix.Podcast
{
    public class ModuleConstants
    {
        public const string SCOPE = "podcast";
    }
}
