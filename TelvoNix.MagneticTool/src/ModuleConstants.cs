/*
 * Scope string under which the handlers register and the module builds file paths.
 */
namespace TelvoNix.MagneticTool
{
    public class ModuleConstants
    {
        public const string SCOPE = "magnetic-tool";
    }
}
