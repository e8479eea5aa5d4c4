using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MiteVel.Core.Extensions;
using MiteVel.Core.Models;
using MiteVel.Core.Models.ActivitySnapshot;
using MiteVel.Core.Models.Store;
using Newtonsoft.Json.Linq;
using SQLite;
using Xamarin.Essentials;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Keeps the page's activity snapshots in a SQLite file under the handler's IOScope, pages
    /// them by date or by distance from the device, and syncs the unsynced ones to the API.
    /// </summary>
    public abstract class ActivitySnapshotHandler : Handler
    {
        public const string DbFileName = "activity-snapshots.db3";
        public const string SyncEndpoint = "activity-snapshots";

        /// <summary>
        /// The lock for the database in a multithreaded environment.
        /// </summary>
        private readonly object dbLock = new object();

        private T UsingDb<T>(Func<SQLiteConnection, T> action)
        {
            lock (dbLock)
            {
                using (var db = new SQLiteConnection(GetFilePath(DbFileName)))
                {
                    db.CreateTable<ActivitySnapshot>();
                    return action(db);
                }
            }
        }

        private void UsingDb(Action<SQLiteConnection> action) => UsingDb(db => { action(db); return true; });

        /// <summary>
        /// Null while the device has no fix.
        /// </summary>
        private Task<Location> GetDeviceLocation()
        {
            return MainThread.InvokeOnMainThreadAsync(() => App.Host.Hardware.GeolocationService.GetLocationAsync(GeolocationAccuracy.High, 30));
        }

        private JToken ToPage(PaginationRequest request, int total, IEnumerable<ActivitySnapshot> snapshots)
        {
            return JToken.FromObject(new PaginationResult<ActivitySnapshot[]>
            {
                Total = total,
                CurrentPage = request.Offset / request.PageSize,
                Data = snapshots.ToArray()
            }, App.CamelCaseJsonSerializer);
        }

        [HandlerMethod("save")]
        public async Task<JToken> Save(ActivitySnapshot snapshot)
        {
            if (snapshot.Id.IsEmpty()) snapshot.Id = Guid.NewGuid().ToString();
            if (snapshot.Timestamp == default) snapshot.Timestamp = DateTimeOffset.Now;

            Location location = null;
            try
            {
                location = await GetDeviceLocation();
            }
            catch (PermissionException)
            {
                // Without the location permission the snapshot is saved without a place.
            }
            if (location != null)
            {
                snapshot.Latitude = location.Latitude;
                snapshot.Longitude = location.Longitude;
                var placemark = (await App.Host.Hardware.GeocodingService.GetPlacemarksAsync(location)).FirstOrDefault();
                snapshot.Thoroughfare = placemark?.Thoroughfare;
                snapshot.CountryLocality = string.Join(", ", new[] { placemark?.Locality, placemark?.CountryName }.Where(x => x.IsNotEmpty())).NullIfEmpty();
            }

            // A saved snapshot is (again) one to send on the next sync.
            snapshot.IsSynced = false;
            snapshot.IsSyncFailed = false;
            UsingDb(db => db.InsertOrReplace(snapshot));

            return JToken.FromObject(snapshot, App.CamelCaseJsonSerializer);
        }

        /// <summary>
        /// A Day gives that whole day; otherwise from (inclusive) to (exclusive).
        /// </summary>
        [HandlerMethod("get-by-date")]
        public Task<JToken> GetByDate(ActivitySnapshotsDatePaginationRequest request)
        {
            var from = request.Day?.Date ?? request.FromDate;
            var to = request.Day?.Date.AddDays(1) ?? request.ToDate;

            return Task.FromResult(UsingDb(db =>
            {
                var query = db.Table<ActivitySnapshot>().Where(x => x.TimestampDateTime >= from && x.TimestampDateTime < to);
                return ToPage(request, query.Count(), query.OrderByDescending(x => x.TimestampDateTime).Skip(request.Offset).Take(request.PageSize).ToList());
            }));
        }

        [HandlerMethod("get-around")]
        public async Task<JToken> GetAround(ActivitySnapshotsAroundPaginationRequest request)
        {
            var location = await GetDeviceLocation();
            var around = UsingDb(db => db.Table<ActivitySnapshot>().ToList())
                .Select(x => new { Snapshot = x, Distance = location.GetDistanceTo(new Location(x.Latitude, x.Longitude)) })
                .Where(x => x.Distance <= request.RadiusMeters)
                .OrderBy(x => x.Distance)
                .Select(x => x.Snapshot)
                .ToList();

            return ToPage(request, around.Count, around.Skip(request.Offset).Take(request.PageSize));
        }

        /// <summary>
        /// Sends every unsynced snapshot (failed ones again) with the Firebase token, and marks each
        /// as the API answers it. Nothing unsynced sends nothing.
        /// </summary>
        [HandlerMethod("sync")]
        public async Task<JToken> Sync(CancellationToken cancellationToken = default)
        {
            var snapshots = UsingDb(db => db.Table<ActivitySnapshot>().Where(x => !x.IsSynced).ToList());
            if (snapshots.Count == 0)
            {
                return JToken.FromObject(new PostActivitySnapshotResponse { Errors = new Dictionary<Guid, string>(), Failed = new Guid[0], Created = new Guid[0], Updated = new Guid[0] }, App.CamelCaseJsonSerializer);
            }

            var body = new PostActivitySnapshotModel { Token = await App.Host.FirebaseService.GetTokenAsync(), Snapshots = snapshots };
            var http = App.GetRegisteredHandler<IHttpHandler>(Constants.Handlers.HTTP, Scope);
            var answer = await http.Post(new HttpRequestDataModel { Endpoint = SyncEndpoint, Data = JObject.FromObject(body) }, cancellationToken);
            var response = answer.ToObject<PostActivitySnapshotResponse>();

            var synced = response.Created.Concat(response.Updated).ToList();
            UsingDb(db => db.RunInTransaction(() =>
            {
                foreach (var snapshot in snapshots)
                {
                    // Only the flags change, so a snapshot saved again meanwhile keeps its new data.
                    if (!Guid.TryParse(snapshot.Id, out var id) || !synced.Contains(id) && !response.Failed.Contains(id)) continue;
                    db.Execute("UPDATE ActivitySnapshots SET isSynced = ?, isSyncFalied = ? WHERE id = ?", synced.Contains(id), !synced.Contains(id), snapshot.Id);
                }
            }));

            return answer;
        }
    }
}
