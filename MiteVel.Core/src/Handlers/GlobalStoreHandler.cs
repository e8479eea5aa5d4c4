/*
 * Specializes the key-value store for the global scope. The culture key is kept in the memory
 * cache. An empty stored culture falls back to the app's default culture. Each batch write that
 * includes the culture key updates the app's current culture.
 */
using MiteVel.Core.Extensions;
using MiteVel.Core.Models.Store;
using MiteVel.Core.Providers;
using Xamarin.Essentials;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Handles all global store items.
    /// </summary>
    [Handler("store", "global")]
    public class GlobalStoreHandler : StoreHandler
    {
        public override EmbeddedResourceProvider Providers => App.Providers;

        public override string Scope => "global";

        public override string[] CacheableKeys { get; } = { Constants.StoreKeys.Culture };

        public override StoreKeyValue StoreValueOrDefault(string key, StoreKeyValue item)
        {
            if (item == null)
            {
                item = new StoreKeyValue { Key = key };
            }

            // Non-empty stored values are returned untouched. Only empty or missing values get a
            // default.
            if (item.Value != null && item.Value.ToString().IsNotEmpty()) return item;


            if (item.Key == Constants.StoreKeys.Culture)
            {
                item.Value = App.DefaultCultureIso;
            }

            return item;
        }

        public override void StoreValuesUpdated(StoreKeyValue[] items)
        {
            if (items == null) return;

            foreach (var item in items)
            {
                // Example: storing "fr-FR" under the culture key sets App.CurrentCulture to
                // "fr-FR". A null value sets it to null.
                if (item.Key == Constants.StoreKeys.Culture)
                {
                    App.CurrentCulture = item.Value?.ToString();
                }
            }
        }
    }
}
