/*
 * Wraps a SemaphoreSlim as an async lock: LockAsync waits for a slot and returns this same object,
 * and disposing that object releases the slot, so a using block around the awaited result holds
 * the lock for its body. The delegate overloads run their action inside such a using block, so the
 * slot is released even when the action throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core.Helpers
{
    public class AsyncLock : IDisposable
    {
        readonly SemaphoreSlim _semaphoreSlim;

        public AsyncLock()
            : this(initialCount: 1, maxCount: 1) { }
        public AsyncLock(int maxCount)
            : this(initialCount: 1, maxCount) { }
        /// <summary>
        /// With the defaults one caller holds the lock at a time; a larger maxCount still starts
        /// with one free slot when initialCount is 1.
        /// </summary>
        public AsyncLock(int initialCount = 1, int maxCount = 1)
        {
            _semaphoreSlim = new SemaphoreSlim(initialCount, maxCount);
        }

        public async Task<AsyncLock> LockAsync()
        {
            await _semaphoreSlim.WaitAsync();
            return this;
        }

        /// <summary>
        /// Releases a slot on each call, so call it exactly once per completed LockAsync; the
        /// semaphore itself is never disposed.
        /// </summary>
        public void Dispose()
        {
            _semaphoreSlim.Release();
        }

        public async Task<Result> LockAsync<Result>(Func<Result> action)
        {
            using (await LockAsync())
            {
                return action();
            }
        }

        public async Task<Result> LockAsync<Result>(Func<Task<Result>> action)
        {
            using (await LockAsync())
            {
                return await action();
            }
        }

        public async Task LockAsync(Action action)
        {
            using (await LockAsync())
            {
                action();
            }
        }

        public async Task LockAsync(Func<Task> action)
        {
            using (await LockAsync())
            {
                await action();
            }
        }
    }
}
