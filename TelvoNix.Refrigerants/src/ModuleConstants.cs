namespace TelvoNix.Refrigerants
{
    public class ModuleConstants
    {
        /// <summary>
        /// Must match RefrigerantsModule.Scope, which holds the same string separately.
        /// </summary>
        public const string SCOPE = "refrigerants";
    }
}
