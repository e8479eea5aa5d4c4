using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Models.Store;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>recentActivities: snapshots saved where the device is, paged, and synced to the API stand-in.</summary>
	[Collection("App")]
	public class RecentActivitiesTests
	{
		readonly Bridge Page = TestApp.Troubleshooter();

		Task<JToken> Save(string name, string timestamp = null)
		{
			var snapshot = JObject.FromObject(new { snapshotName = name, scope = "troubleshooter", data = new { item = name } });
			// A timestamp is added only when one is given. Otherwise the snapshot is sent without
			// one.
			if (timestamp != null) snapshot["timestamp"] = timestamp;
			return Page.Resolve("recentActivities", "save", "global", snapshot);
		}

		Task<JToken> Day(string day) => Page.Resolve("recentActivities", "get-by-date", "global", new { day });

		static string[] Names(JToken page) => page["data"].Select(x => (string)x["snapshotName"]).ToArray();

		[Fact]
		public async Task SavedSnapshotsPageByDateAndAround()
		{
			var place = new Placemark { Location = new Location(46.05, 14.5), Thoroughfare = "Trg", Locality = "Ljubljana", CountryName = "Slovenia" };
			// The known place lets reverse geocoding yield Trg and Ljubljana, and the granted fine
			// location lets the device location be read at all.
			Geocoding.KnownPlaces.Add(place);
			Page.Android.GrantInSettings("android.permission.ACCESS_FINE_LOCATION");
			try
			{
				Geolocation.DeviceLocation = new Location(46.05, 14.5);
				var a = await Save("a", "2001-02-03T09:00:00");
				Geolocation.DeviceLocation = new Location(46.06, 14.5);
				await Save("b", "2001-02-03T10:00:00");
				Assert.True(System.Guid.TryParse((string)a["uniqueId"], out _));
				Assert.Equal("Trg", (string)a["thoroughfare"]);
				Assert.Equal("Ljubljana, Slovenia", (string)a["countryLocality"]);

				var day = await Day("2001-02-03");
				Assert.Equal(2, (int)day["total"]);
				// Results come newest first: b at 10:00 before a at 09:00.
				Assert.Equal(new[] { "b", "a" }, Names(day));
				Assert.Equal("a", (string)day["data"][1]["data"]["item"]);
				// Over the same day, offset 1 with pageSize 1 skips b and returns only a.
				var second = await Page.Resolve("recentActivities", "get-by-date", "global", new { from = "2001-02-03T00:00:00", to = "2001-02-04T00:00:00", offset = 1, pageSize = 1 });
				Assert.Equal(new[] { "a" }, Names(second));

				// b is here, a about 1.1 km south.
				Assert.Equal(new[] { "b" }, Names(await Page.Resolve("recentActivities", "get-around", "global", new { radiusMeters = 500 })));
				Assert.Equal(new[] { "b", "a" }, Names(await Page.Resolve("recentActivities", "get-around", "global", new { radiusMeters = 2000 })));
			}
			finally
			{
				// The location is reset to 0, 0 and the place removed, even on failure.
				Geolocation.DeviceLocation = new Location(0, 0);
				Geocoding.KnownPlaces.Remove(place);
			}
		}

		[Fact]
		public async Task SnapshotKeepsItsTimestampAtItsOwnOffset()
		{
			var taken = new DateTimeOffset(2001, 2, 5, 10, 0, 0, TimeSpan.FromHours(5));
			await App.GetRegisteredHandler<GlobalRecentActivityHandler>("recentActivities", "global").Save(new ActivitySnapshot { SnapshotName = "f", Scope = "global", Timestamp = taken });
			// 10:00 at +05:00 is 05:00 UTC, so the snapshot is on 2001-02-05 whichever of the two
			// is used for the day.
			Assert.Equal(taken, (DateTimeOffset)(await Day("2001-02-05"))["data"][0]["timestamp"]);
		}

		[Fact]
		public async Task SyncSendsTheUnsyncedOnce()
		{
			var ids = new[] { (string)(await Save("c"))["uniqueId"], (string)(await Save("d"))["uniqueId"] };
			var first = await Page.Resolve("recentActivities", "sync", "global");
			// Subset is used because created may also list snapshots that other tests saved and
			// did not sync.
			Assert.Subset(first["created"].Select(x => (string)x).ToHashSet(), ids.ToHashSet());

			// A second sync finds nothing new, so both lists come back empty.
			var again = await Page.Resolve("recentActivities", "sync", "global");
			Assert.Empty(again["created"]);
			Assert.Empty(again["updated"]);
		}

		[Fact]
		public async Task RefusedSyncMarksSnapshotsFailedAndKeepsThem()
		{
			var id = (string)(await Save("e", "2001-03-04T12:00:00"))["uniqueId"];
			using (var api = new HttpClient())
			{
				await api.PostAsync(TestApp.ApiHost + "/api/_test/fail/activity-snapshots", null);
				try
				{
					Assert.Contains(id, (await Page.Resolve("recentActivities", "sync", "global"))["failed"].Select(x => (string)x));
					// The refused snapshot is kept and marked as failed in its day listing.
					Assert.True((bool)(await Day("2001-03-04"))["data"][0]["isSyncFalied"]);
				}
				finally
				{
					await api.DeleteAsync(TestApp.ApiHost + "/api/_test/fail/activity-snapshots");
				}
			}

			// Once uploads are accepted again, the next sync creates the snapshot and clears its
			// failed mark.
			Assert.Contains(id, (await Page.Resolve("recentActivities", "sync", "global"))["created"].Select(x => (string)x));
			Assert.False((bool)(await Day("2001-03-04"))["data"][0]["isSyncFalied"]);
		}
	}
}
