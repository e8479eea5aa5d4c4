using MiteVel.Core.Models.Store;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Key-value store reachable from JS. The overloads differ in whether they return raw JSON or
    /// StoreKeyValue records, and in whether they handle one key or many.
    /// </summary>
    public interface IStoreHandler : IHandler
    {
        /// <summary>
        /// Get a value from store by key
        /// </summary>
        /// <param name="key">the key</param>
        /// <returns>the object related to the key</returns>
        Task<JToken> GetValue(string key);

        /// <summary>
        /// async Get a value from store by key
        /// </summary>
        /// <param name="key">the key</param>
        /// <returns>the object related to the key</returns>
        Task<StoreKeyValue> GetAsync(string key);

        /// <summary>
        /// async Get a value from store by key
        /// </summary>
        /// <param name="keys">the key</param>
        /// <returns>the object related to the key</returns>
        Task<StoreKeyValue[]> GetAsync(params string[] keys);

        /// <summary>
        /// Set a value in the store
        /// </summary>
        /// <param name="key">the key to assign</param>
        /// <param name="value">the values to be saved</param>
        Task<bool> Set(string key, object value);

        /// <summary>
        /// Set a value in the store
        /// </summary>
        /// <param name="key">the key to assign</param>
        /// <param name="value">the values to be saved</param>
        Task<bool> Set(string key, JToken value);

        /// <summary>
        /// Set a value in the store async
        /// </summary>
        /// <param name="items">the key/value pairs to be saved</param>
        Task<bool> Set(params StoreKeyValue[] items);

        /// <summary>
        /// Remove item/items from store
        /// </summary>
        /// <param name="keys">key of item to remove</param>
        Task<bool> Remove(params string[] keys);

        /// <summary>
        /// Synchronously obtain data from the repository
        /// </summary>
        /// <param name="key">The key of the requested element</param>
        StoreKeyValue Get(string key);
    }
}
