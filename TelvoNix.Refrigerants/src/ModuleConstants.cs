namespace TelvoNix.Refrigerants
{
    public class ModuleConstants
    {
        /// <summary>
        /// Scope name for this module, read by RefrigerantsModule.Scope, which the handlers use.
        /// </summary>
        public const string SCOPE = "refrigerants";
    }
}
