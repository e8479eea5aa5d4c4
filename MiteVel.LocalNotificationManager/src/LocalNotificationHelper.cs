/*
 * Keeps a persisted list of local-notification ids paired with their trigger times, so callers can
 * generate ids, record them, read them back and prune them. Each of the four async operations
 * takes the same async lock and then works on the list stored under one key in a lazily created
 * singleton store. PersistNotificationIds appends entries, ClearPostedNotifications drops entries
 * whose time has passed, ClearAllSavedNotifications removes the key, and
 * GetSavedNotificationIdsAsync returns only the ids.
 */
using MiteVel.Core.Handlers;
using MiteVel.Core.Helpers;
using MiteVel.Core.Providers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MiteVel.LocalNotificationManager
{
    public static class LocalNotificationHelper
    {
        /// <summary>
        /// Seeded from a new Guid's hash so that each run gets a different random sequence.
        /// </summary>
        private static System.Random randomizer = new Random(Guid.NewGuid().GetHashCode());
        private static readonly string notificationIdKey = "localNotificationIds";
        /// <summary>
        /// Serializes each read-modify-write of the stored list; without it, two concurrent appends
        /// could both read the old list and one of the additions would be lost.
        /// </summary>
        private static readonly AsyncLock readWriteLock = new AsyncLock();

        /// <summary>
        /// Generates the id of the notification which is to be displayed
        /// </summary>
        /// <returns></returns>
        public static int GenerateNotificationId()
        {
            // Milliseconds since midnight UTC (below 86400000) plus a random value below 2061083646,
            // so the sum always fits in an int.
            return (int)(DateTime.UtcNow - DateTime.UtcNow.Date).TotalMilliseconds + randomizer.Next(0, 2061083646);
        }

        /// <summary>
        /// Persists the Id and trigger time so that ids can be cleared once they have been triggered.
        /// </summary>
        /// <param name="notifications"></param>
        /// <returns></returns>
        public static async Task PersistNotificationIds(params (int id, DateTime triggerTime)[] notifications)
        {
            using (await readWriteLock.LockAsync())
            {
                // A missing value yields an empty list, and new entries are appended without
                // removing duplicate ids.
                var ids = (await NotificationStore.Instance.GetAsync(notificationIdKey)).Value?.ToObject<List<(int id, DateTime triggerTime)>>() ?? new List<(int, DateTime)>();
                ids.AddRange(notifications);
                await NotificationStore.Instance.Set(notificationIdKey, ids);
            }
        }

        /// <summary>
        /// Clears all persisted notifications
        /// </summary>
        /// <returns></returns>
        public static async Task ClearAllSavedNotifications()
        {
            using (await readWriteLock.LockAsync())
            {
                await NotificationStore.Instance.Remove(notificationIdKey);
            }
        }

        /// <summary>
        /// Clears posted notifications.
        /// </summary>
        /// <returns></returns>
        public static async Task ClearPostedNotifications()
        {
            using (await readWriteLock.LockAsync())
            {
                var ids = (await NotificationStore.Instance.GetAsync(notificationIdKey)).Value?.ToObject<List<(int id, DateTime triggerTime)>>() ?? new List<(int, DateTime)>();
                // Keeps entries whose trigger time is now or later, compared in UTC; for example,
                // at 11:00 an entry for 10:00 is dropped and an entry for 12:00 is kept.
                ids = ids.Where(n => n.triggerTime >= DateTime.UtcNow).ToList();
                await NotificationStore.Instance.Set(notificationIdKey, ids);
            }
        }

        public static async Task<IEnumerable<int>> GetSavedNotificationIdsAsync()
        {
            using (await readWriteLock.LockAsync())
            {
                // Returns the ids of every saved entry, including entries whose trigger time has
                // already passed unless ClearPostedNotifications ran first.
                return (await NotificationStore.Instance.GetAsync(notificationIdKey)).Value?.ToObject<List<(int id, DateTime triggerTime)>>()?.Select(n => n.id).ToList() ?? new List<int>();
            }
        }

       private sealed class NotificationStore : StoreHandler
        {
            /// <summary>
            /// Lazy&lt;T&gt; creates its value thread-safely by default, so Instance always yields
            /// one shared store.
            /// </summary>
            private static readonly Lazy<NotificationStore> lazy = new Lazy<NotificationStore>(() => new NotificationStore());
            private static EmbeddedResourceProvider _Providers;

            /// <summary>
            /// Lists the same key that notificationIdKey holds.
            /// </summary>
            public override string[] JsonFileStorageKeys { get; } = new[] { "localNotificationIds" };

            private NotificationStore() { }

            public override EmbeddedResourceProvider Providers
            {
                get
                {
                    return _Providers ?? (_Providers = new EmbeddedResourceProvider(typeof(NotificationStore).Assembly));
                }
            }

            public override string Scope
            {
                get { return "local-notifications"; }
            }


            public static NotificationStore Instance => lazy.Value;
        }
    }
}
