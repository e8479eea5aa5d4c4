/*
 * Holds one lazily loaded value and reloads it when it is missing, marked stale, older than an
 * optional timeout, or rejected by the IsCachedDataExpired predicate. GetCache and GetCacheAsync
 * check IsExpired, take their own lock, check again and only then call the matching load function.
 * A load then calls Cleanup, which raises OnCacheCleanup and disposes an IDisposable old value,
 * then SetCache, which stamps LastUpdateMoment and raises OnCacheSet, before OnCacheLoaded is
 * raised. Clear only marks the value stale, while Dispose cleans it up at once.
 */
using MiteVel.Core.Helpers;
using System;
using System.Threading.Tasks;

namespace MiteVel.Core.Providers
{
    public class CacheProvider<CachedType> : IDisposable
    {
        readonly Func<CachedType> _LoadFunction;
        readonly Func<Task<CachedType>> _AsyncLoadFunction;
        readonly object _LoadLock;
        readonly AsyncLock _AsyncLoadLock;
        readonly TimeSpan? _CacheTimeout;

        bool _Expired;
        CachedType _Cache;

        public Func<CachedType, bool> IsCachedDataExpired { get; set; }

        public DateTime? LastUpdateMoment { get; private set; }

        public event EventHandler<CachedType> OnCacheLoaded;

        public event EventHandler<CachedType> OnCacheSet;

        public event EventHandler<CachedType> OnCacheCleanup;

        public CacheProvider(Func<CachedType> loadFunction, TimeSpan? cacheTimeout = null)
        {
            _LoadFunction = loadFunction ?? throw new ArgumentNullException(nameof(loadFunction)); ;
            _LoadLock = new object();
            _CacheTimeout = cacheTimeout;
        }

        public CacheProvider(Func<Task<CachedType>> asyncLoadFunction, TimeSpan? cacheTimeout = null)
        {
            _AsyncLoadFunction = asyncLoadFunction ?? throw new ArgumentNullException(nameof(asyncLoadFunction)); ;
            _AsyncLoadLock = new AsyncLock();
            _CacheTimeout = cacheTimeout;
        }

        /// <summary>
        /// Neither function is checked here; whichever Get method has a null function throws when
        /// it is called.
        /// </summary>
        public CacheProvider(Func<CachedType> loadFunction, Func<Task<CachedType>> asyncLoadFunction, TimeSpan? cacheTimeout = null)
        {
            _LoadFunction = loadFunction;
            _LoadLock = new object();

            _AsyncLoadFunction = asyncLoadFunction;
            _AsyncLoadLock = new AsyncLock();

            _CacheTimeout = cacheTimeout;
        }

        public CachedType Cache => GetCache();

        public CachedType GetCache()
        {
            // A provider built with only the asynchronous function always fails here.
            if (_LoadFunction == null)
                throw new Exception("Synchronous load function was not provided");

            if (IsExpired())
            {
                lock (_LoadLock)
                {
                    if (!IsExpired())
                        return _Cache;//not expired - do not reload

                    // The new value is loaded before the old one is cleaned up, so a reader that
                    // skipped the lock never finds the cache emptied by a load.
                    var data = _LoadFunction();
                    Cleanup();
                    SetCache(data);

                    // Raised after OnCacheCleanup and OnCacheSet, still inside the lock.
                    OnCacheLoaded?.Invoke(this, _Cache);
                }
            }

            return _Cache;
        }

        public async Task<CachedType> GetCacheAsync()
        {
            if (_AsyncLoadFunction == null)
                throw new Exception("Asynchronous load function was not provided");

            if (IsExpired())
            {
                using (await _AsyncLoadLock.LockAsync())
                {
                    if (!IsExpired())
                        return _Cache;//not expired - do not reload

                    var data = await _AsyncLoadFunction();
                    Cleanup();
                    SetCache(data);

                    OnCacheLoaded?.Invoke(this, _Cache);
                }
            }

            return _Cache;
        }

        /// <summary>
        /// The cast to object lets an unconstrained CachedType be compared with null. Example: with
        /// a 5-minute timeout and a value set at moment T, a read at T+6 minutes finds T+5 earlier
        /// than now and reloads. Until the first SetCache, LastUpdateMoment is null, so the timeout
        /// is not checked.
        /// </summary>
        public bool IsExpired()
            => (object)_Cache == null || _Expired
            || (LastUpdateMoment.HasValue && _CacheTimeout.HasValue &&
                    LastUpdateMoment.Value.Add(_CacheTimeout.Value) < DateTime.Now)
               || (IsCachedDataExpired?.Invoke(_Cache) ?? false);//custom expiracy check

        /// <summary>
        /// Marks the value stale without disposing it; the next load cleans it up.
        /// </summary>
        public void Clear()
            => _Expired = true;

        /// <summary>
        /// A reference-type cache is null afterwards, so the next read loads it again.
        /// </summary>
        public void Dispose()
            => Cleanup();

        public void SetCache(CachedType data)
        {
            _Cache = data;
            _Expired = false;
            LastUpdateMoment = DateTime.Now;

            OnCacheSet?.Invoke(this, data);
        }

        void Cleanup()
        {
            if ((object)_Cache != null)
            {
                OnCacheCleanup?.Invoke(this, _Cache);

                (_Cache as IDisposable)?.Dispose();
            }

            _Cache = default;
        }
    }
}
