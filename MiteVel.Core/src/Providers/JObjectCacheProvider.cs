/*
 * Caches a JSON object from a synchronous loader with no timeout, so GetCacheAsync throws.
 */
using Newtonsoft.Json.Linq;
using System;

namespace MiteVel.Core.Providers
{
    public class JObjectCacheProvider : CacheProvider<JObject>
    {
        public JObjectCacheProvider(Func<JObject> loadFunction)
            : base(loadFunction)
        {
        }
    }
}
