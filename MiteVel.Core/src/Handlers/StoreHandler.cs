/*
 * A per-scope key-value store backed by platform preferences. Chosen keys are kept as JSON files
 * instead, and chosen keys are mirrored in an in-memory cache. Request-facing methods read the key
 * or keys from the message's data object and call the app-facing Get, Set and Remove overloads.
 * Reads check the cache first and then go through ReadPreferences, which applies
 * StoreValueOrDefault and caches the cacheable results. Writes go through StorePreferences under
 * the lock: it persists each item, refreshes the cache, calls StoreValuesUpdated and then raises
 * the static event for each item and subscriber. Subclasses choose the cached keys, the
 * file-stored keys and the defaults.
 */
using MiteVel.Core.Extensions;
using MiteVel.Core.Models.Store;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;


namespace MiteVel.Core.Handlers
{
    public abstract class StoreHandler : Handler, IStoreHandler
    {
        /// <summary>
        /// The lock for the database in a multithreaded environment.
        /// </summary>
        private readonly object dbStoreLock = new object();

        /// <summary>
        /// This event is static, so subscribers hear writes from every store handler scope. A
        /// throwing subscriber is logged and the remaining subscribers still run.
        /// </summary>
        public static event EventHandler<StoreKeyValue> OnStoreValuesUpdated;

        /// <summary>
        /// Preferences are partitioned per scope, with the container name derived from Scope.
        /// </summary>
        public string ContainerName => $"ralnezo-{Scope}";

        /// <summary>
        /// Created on the first cache write, so null means nothing is cached yet. Reads and writes
        /// of it in this class take dbStoreLock.
        /// </summary>
        public Dictionary<string, StoreKeyValue> CachedItems;

        /// <summary>
        /// Trims the key, so " a " and "a" name the same item. A null key stays null.
        /// </summary>
        public string CleanItemKey(string key) => key?.Trim();

        /// <summary>
        /// The interpolation turns a missing data.key into an empty string rather than null.
        /// </summary>
        public string GetRequestedKey(JToken request) => CleanItemKey($"{request.SelectToken("data.key")}");

        #region Async methods to be used by Http Handlers (Miminal Apis)

        [HandlerMethod("get")]
        public async Task<JToken> Get(JToken request)
        {
            var key = GetRequestedKey(request);

            return (await GetAsync(key))?.Value;
        }

        [HandlerMethod("get-multiple")]
        public async Task<JToken> GetMultiple(JToken request)
        {
            // Throws if data.keys is absent, because ToObject is called on a null token. Keys are
            // trimmed and each is read once, as ToDictionary below takes each key once.
            var keys = request.SelectToken("data.keys").ToObject<string[]>().Select(x => CleanItemKey(x)).Distinct().ToArray();

            return JToken.FromObject((await GetAsync(keys)).ToDictionary(x => x.Key, x => x.Value));
        }

        [HandlerMethod("set")]
        public async Task<JToken> Set(JToken request)
        {
            var key = GetRequestedKey(request);
            // A missing data.value passes a null token on to Set.
            var value = request.SelectToken("data.value");

            return await Set(key, value);
        }

        [HandlerMethod("set-multiple")]
        public async Task<JToken> SetMultiple(JToken request)
        {
            // data.items must be an object mapping keys to values. A missing object gives an empty
            // batch, and StorePreferences returns from that without writing or raising events.
            var items = (request.SelectToken("data.items")?.ToObject<Dictionary<string, JToken>>() ?? new Dictionary<string, JToken>()).Select(x => new StoreKeyValue { Key = x.Key, Value = x.Value }).ToArray();

            return await Set(items);
        }

        [HandlerMethod("remove")]
        public async Task<JToken> Remove(JToken request)
        {
            string key = GetRequestedKey(request);

            return await Remove(key);
        }

        #endregion

        #region Async methods to be used by the current app

        public StoreKeyValue Get(string key)
        {
            // The cache is checked with the key exactly as passed. The storage read trims the key
            // and applies defaults.
            if (TryGetCached(key, out var cachedItem))
                return cachedItem;

            return GetPreferences(key);
        }

        public async Task<StoreKeyValue> GetAsync(string key) => await Task.FromResult(Get(key));
        
        public async Task<JToken> GetValue(string key) => (await GetAsync(key))?.Value;
 
        public virtual StoreKeyValue[] Get(params string[] keys)
        {
            // Example: for keys a and b with only a cached, a comes from the cache and b from
            // storage. The result lists cached items first, not in request order.
            var keysToGetFromDb = keys.ToList();

            var items = new List<StoreKeyValue>();

            foreach (var key in keys)
            {
                if (TryGetCached(key, out var cachedItem))
                {
                    keysToGetFromDb.Remove(key);
                    items.Add(cachedItem);
                }
            }

            if (keysToGetFromDb.Count > 0)
            {
                // Uncached keys come back with their defaults, as a single-key get gives them.
                var readItems = GetPreferences(keysToGetFromDb.ToArray());

                items.AddRange(readItems);
            }

            return items.ToArray();
        }

        public virtual async Task<StoreKeyValue[]> GetAsync(params string[] keys) => await Task.FromResult(Get(keys));

        /// <summary>
        /// Hook for subclasses to supply a default for an empty or missing item. The base returns
        /// the item unchanged.
        /// </summary>
        public virtual StoreKeyValue StoreValueOrDefault(string key, StoreKeyValue item) => item;

        /// <summary>
        /// Hook called after each non-empty batch write, before the static event subscribers run.
        /// </summary>
        public virtual void StoreValuesUpdated(StoreKeyValue[] items) { }

        /// <summary>
        /// Keys mirrored in memory. Null turns caching off.
        /// </summary>
        public virtual string[] CacheableKeys { get; } = null;

        private bool TryGetCached(string key, out StoreKeyValue cachedItem)
        {
            lock (dbStoreLock)
            {
                if (CachedItems == null)
                {
                    cachedItem = null;
                    return false;
                }

                return CachedItems.TryGetValue(key, out cachedItem);
            }
        }

        private void SetCachedItem(StoreKeyValue item)
        {
            // Reads fill the cache too, so it is changed under the store's lock.
            lock (dbStoreLock)
            {
                if (CachedItems == null)
                {
                    CachedItems = new Dictionary<string, StoreKeyValue>();
                }

                CachedItems[item.Key] = item;
            }
        }

        private void SetCacheableItems(params StoreKeyValue[] items)
        {
            // Only items whose key appears exactly in CacheableKeys are cached.
            if (CacheableKeys == null || items == null) return;

            foreach (var item in items)
            {
                if (CacheableKeys.Contains(item.Key))
                {
                    SetCachedItem(item);
                }
            }
        }

        private void RemoveCacheableItems(params string[] keys)
        {
            if (CacheableKeys == null || keys == null) return;

            foreach (var key in keys.Where(x => x.IsNotEmpty()))
            {
                if (CacheableKeys.Contains(key))
                {
                    // Removal takes the same lock as cache writes.
                    lock (dbStoreLock) CachedItems?.Remove(key);
                }
            }
        }

        /// <summary>
        /// value must not be null, because JToken.FromObject rejects null.
        /// </summary>
        public virtual Task<bool> Set(string key, object value) => Set(key, JToken.FromObject(value));

        public virtual Task<bool> Set(string key, JToken value) => Set(new StoreKeyValue { Key = key, Value = value });

        public virtual async Task<bool> Set(params StoreKeyValue[] items)
        {
            // Returns true once the synchronous write has finished. Failures surface as
            // exceptions.
            SetPreferences(items);

            return await Task.FromResult(true);
        }

        public virtual async Task<bool> Remove(params string[] keys)
        {
            RemovePreferences(keys);

            return await Task.FromResult(true);
        }

        #endregion

        #region Synchronous Methods

        /// <summary>
        /// Gets value from store using primary storage mechanism (e.g. shred preferences).
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="selfOrDefault"><c>true</c> Will return master item with it's value or a default value if exists.</param>
        /// <returns></returns>
        public StoreKeyValue GetPreferences(string key, bool selfOrDefault = true)
        {
            // Trimming here keeps the key passed to the default hook the same as the cached key.
            key = CleanItemKey(key);

            // The raw read skips defaults, so the default is applied once, below. ReadPreferences
            // caches the raw item first, and the call below replaces it with the defaulted one.
            var item = GetPreferences(new[] { key }, false).FirstOrDefault();

            // In this branch the raw item is returned, and the cache keeps that raw item.
            if (!selfOrDefault)
            {
                return item;
            }

            var itemOrDefault = StoreValueOrDefault(key, item);

            SetCacheableItems(itemOrDefault);

            return itemOrDefault;
        }


        private StoreKeyValue[] GetPreferences(string[] keys, bool selfOrDefault = true)
        {
            return ReadPreferences(keys, selfOrDefault);
        }

        /// <summary>
        /// Sets value from store using primary storage mechanism (e.g. shred preferences).
        /// </summary>
        /// <param name="items">The items.</param>
        private void SetPreferences(params StoreKeyValue[] items)
        {
            StorePreferences(items);
        }

        #endregion

        #region Local Stores

        /// <summary>
        /// Gets all value from store using internal storage mechanism (e.g. shared preferences or database).
        /// </summary>
        /// <param name="keys">The store keys</param>
        /// <param name="selfOrDefault"><c>true</c> Will return master item with it's value or a default value if exists.</param>
        /// <returns></returns>
        protected virtual StoreKeyValue[] ReadPreferences(string[] keys, bool selfOrDefault = true)
        {
            StoreKeyValue[] items = null;

            if (keys != null && keys.Length > 0)
            {
                // Keys are trimmed here too, so file and preference lookups both use the trimmed
                // form.
                keys = keys.Select(x => CleanItemKey(x)).ToArray();

                var itemsList = new List<StoreKeyValue>();

                foreach (var key in keys)
                {
                    // A file-stored key yields an item with no value when its file is absent. A
                    // preference key reads an empty string when it has no value.
                    if (IsJsonFileStorageKey(key))
                    {
                        itemsList.Add(ReadFromFileSystem(key));
                    }
                    else
                    {
                        var value = Preferences.Get(key, string.Empty, ContainerName);

                        itemsList.Add(new StoreKeyValue(key, value));
                    }
                }

                items = itemsList.ToArray();
            }

            if (items == null)
            {
                items = new StoreKeyValue[0];
            }

            if (selfOrDefault)
            {
                // Throws if keys was null. Each item is replaced by what the override returns.
                for (var i = 0; i < keys.Length; i++)
                {
                    items[i] = StoreValueOrDefault(keys[i], items[i]);
                }
            }

            // Cacheable items are cached after the defaults are applied, so later cache hits
            // return the defaulted item.
            SetCacheableItems(items);

            return items;
        }


        /// <summary>
        /// Sets all value from store using internal storage mechanism (e.g. shared preferences or database).
        /// </summary>
        /// <param name="items">The store items.</param>
        protected virtual void StorePreferences(params StoreKeyValue[] items)
        {
            // The lock covers the writes, the hook and the event subscribers, so subscribers run
            // while it is held. Monitor locks are reentrant, so SetCachedItem can take the same
            // lock inside.
            lock (dbStoreLock)
            {
                if (items != null && items.Length == 0) return;

                foreach (var item in items)
                {
                    // Keys are trimmed in place, so the caller's item objects end up holding the
                    // trimmed keys.
                    item.Key = CleanItemKey(item.Key);

                    if (IsJsonFileStorageKey(item.Key))
                    {
                        StoreAsJsonInFileSystem(item);
                    }
                    else
                    {
                        Preferences.Set(item.Key, item.GetSerializedValue(), ContainerName);
                    }
                }

                SetCacheableItems(items);

                // The subclass hook runs before the event subscribers.
                StoreValuesUpdated(items);

                if (OnStoreValuesUpdated != null)
                {
                    foreach (var item in items)
                    {
                        // The invocation list is copied so each subscriber runs on its own and one
                        // that throws does not stop the rest. Example: two items and three
                        // subscribers give six calls, grouped item by item.
                        foreach (var handler in OnStoreValuesUpdated.GetInvocationList().Cast<EventHandler<StoreKeyValue>>().ToList())
                        {
                            try
                            {
                                handler.Invoke(this, item);
                            }
                            catch (Exception ex)
                            {
                                App.LogError($"An error occurred while executing OnStoreValuesUpdated event handler. {ex}");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes store item using internal storage mechanism (e.g. shared preferences or database).
        /// </summary>
        /// <param name="keys">The store keys to be removed.</param>
        protected virtual void RemovePreferences(params string[] keys)
        {
            if (keys == null) return;

            // Keys are trimmed, as reads and writes trim them.
            foreach (var key in keys.Select(x => CleanItemKey(x)).Where(x => x.IsNotEmpty()))
            {
                if (IsJsonFileStorageKey(key))
                {
                    RemoveJsonFromFileSystem(key);
                }
                else
                {
                    Preferences.Remove(key, ContainerName);
                }

                // Each removed key also leaves the cache when it is cacheable.
                RemoveCacheableItems(key);
            }
        }

        #endregion

        #region Store values as files

        /// <summary>
        /// Keys whose values go to JSON files instead of preferences. Null means there are none.
        /// </summary>
        public virtual string[] JsonFileStorageKeys { get; } =  null;

        public virtual bool IsJsonFileStorageKey(string key) => JsonFileStorageKeys != null && JsonFileStorageKeys.Contains(key);

        /// <summary>
        /// The file name is the key made fit for the file system plus ".json", placed under
        /// GetFilePath.
        /// </summary>
        public string GetJsonFileNameForKey(string key) => GetFilePath($"{TidyValueForFileSystem(key)}.json");

        public StoreKeyValue ReadFromFileSystem(string key)
        {
            var filePath = GetJsonFileNameForKey(key);
            var value = new StoreKeyValue() { Key = key };
            if (System.IO.File.Exists(filePath))
            {
                // The file text is read back through SetValueFromSerialized, the counterpart of
                // GetSerializedValue used on write.
                value.SetValueFromSerialized(System.IO.File.ReadAllText(filePath));
            }
            return value;
        }

        public void StoreAsJsonInFileSystem(StoreKeyValue item)
        {
            var filePath = GetJsonFileNameForKey(item.Key);
            // Overwrites any existing file for the key.
            System.IO.File.WriteAllText(filePath, item.GetSerializedValue());
        }

        public void RemoveJsonFromFileSystem(string key)
        {
            var filePath = GetJsonFileNameForKey(key);
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
        }

        #endregion
    }
}
