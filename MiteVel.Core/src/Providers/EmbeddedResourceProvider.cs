using System.Reflection;

namespace MiteVel.Core.Providers
{
    public class EmbeddedResourceProvider
    {
        LocaleProvider _Locale;
        JObjectCacheProvider _UI;

        public Assembly Assembly { get; }

        public EmbeddedResourceProvider(Assembly assembly)
        {
            Assembly = assembly;
        }

        /// <summary>
        /// Built on first access from the zip resource of the given assembly.
        /// </summary>
        public LocaleProvider Locale => _Locale ?? (_Locale = new LocaleProvider(Assembly, Constants.ResourceNames.Locale));

        /// <summary>
        /// Built on first access from the ui json resource of the given assembly.
        /// </summary>
        public JObjectCacheProvider UI => _UI ?? (_UI = new JObjectCacheProvider(() => Assembly.GetUIResources()));
    }
}
