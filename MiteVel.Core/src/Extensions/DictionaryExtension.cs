/*
 * Looks up a key and returns the given fallback when the dictionary or key is null or the key is
 * missing.
 */
using System.Collections.Generic;

namespace MiteVel.Core.Extensions
{
    public static class DictionaryExtension
    {
        public static TValue GetOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key, TValue defaultValue = default)
        {
            if (dict != null && key != null && dict.TryGetValue(key, out var value))
            {
                return value;
            }

            return defaultValue;
        }
    }
}
