/*
 * Checks the global handlers of the single-module app end to end over the shared bridge: store,
 * http, cancel, analytics, console, navigation and hardware, each by sending a request and
 * checking the script written back. The same running app serves every test in the collection, so
 * tests that change static state, such as App.Config, Connectivity, Geolocation or the stored
 * culture, put it back in a finally block. Http calls go to the local API host that TestApp
 * starts, except in the cancel test, which points the config at a listener that never replies.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using MiteVel.Core;
using MiteVel.Core.Droid.Services;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using Troubleshooter.Droid;
using Xamarin.Essentials;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The global jobs and the rules they rest on, over the bridge of the Troubleshooter app (Troubleshooter.Droid) as the stand-in starts it.</summary>
	[Collection("App")]
	public class TroubleshooterAppTests
	{
		readonly Bridge Page = TestApp.Troubleshooter();

		[Fact]
		public void StartLoadsTheWebAppAddress()
		{
			// Shown keeps only lines that are not scripts, so its first entry is the address
			// loaded at start, whatever earlier tests sent on this bridge.
			Assert.Equal("http://localhost:5080/", Page.Shown[0]);
		}

		[Fact]
		public async Task BridgeRejectsWhatItCannotAnswer()
		{
			// A line without an id cannot be answered by resolve or reject, so the app dispatches
			// native.handler.error, whose second argument names the missing field.
			await Page.SendLine("{\"handler\":\"store\",\"method\":\"get\",\"scope\":\"global\"}");
			Assert.Contains("'id'", (string)Page.Event("native.handler.error").Args[1]);
			await Page.SendLine("{not json");
			Page.Event("native.handler.error");

			// An unknown handler, an unknown method and a missing scope each reject with their own
			// message.
			Assert.Contains("No handler registered", (string)await Page.Reject("nothing", "get", "global"));
			Assert.Contains("does not define method 'nothing'", (string)await Page.Reject("store", "nothing", "global"));
			Assert.Contains("scope", (string)await Page.Reject("store", "get", null));
		}

		[Fact]
		public async Task CancelEndsAPendingRequest()
		{
			// An API host that takes the request and never answers.
			var silent = new TcpListener(IPAddress.Loopback, 0);
			// Port 0 lets the system pick a free port; the listener accepts connections but never
			// reads or replies.
			silent.Start();
			var apiHost = App.Config.RalnezoInstallerApiHost;
			App.Config.RalnezoInstallerApiHost = $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}/";
			try
			{
				// Not awaited yet: Send waits for the answer that carries this id, which only
				// comes once the cancel below ends the request; ct names the token to cancel.
				var pending = Page.Send("http", "get", "global", new { endpoint = "slow" }, ct: "c1");
				// The request has reached the API host, so its token is there to cancel.
				using var connection = await silent.AcceptTcpClientAsync();
				Assert.True((bool)await Page.Resolve("cancel", "cancel", null, new { ct = "c1" }));
				// The cancelled request ends with a cancelled script, not a reject.
				Assert.Equal("cancelled", (await pending).Method);
				// The token is gone once it has been used, so a second cancel rejects.
				Assert.Contains("No cancellation token", (string)await Page.Reject("cancel", "cancel", null, new { ct = "c1" }));
			}
			finally
			{
				App.Config.RalnezoInstallerApiHost = apiHost;
				silent.Stop();
			}
		}

		[Fact]
		public async Task StoreKeepsRemovesAndReadsMany()
		{
			await Page.Resolve("store", "set", "global", new { data = new { key = "a", value = new { n = 1 } } });
			// The same key in another scope keeps its own value.
			await Page.Resolve("store", "set", "troubleshooter", new { data = new { key = "a", value = "no-heat" } });
			await Page.Resolve("store", "set-multiple", "global", new { data = new { items = new { b = "two", c = 3 } } });
			var many = await Page.Resolve("store", "get-multiple", "global", new { data = new { keys = new[] { "a", "b", "c" } } });
			Assert.Equal(1, (int)many["a"]["n"]);
			Assert.Equal("two", (string)many["b"]);
			Assert.Equal("no-heat", (string)await Page.Resolve("store", "get", "troubleshooter", new { data = new { key = "a" } }));

			await Page.Resolve("store", "remove", "global", new { data = new { key = "b" } });
			// A removed key reads as null or as an empty value; interpolating either one gives an
			// empty string, which Assert.Empty checks.
			Assert.Empty($"{await Page.Resolve("store", "get", "global", new { data = new { key = "b" } })}");
		}

		[Fact]
		public async Task CultureKeySwitchesTheCulture()
		{
			Assert.Equal("en", (string)await Page.Resolve("store", "get", "global", new { data = new { key = "$culture" } }));
			// $culture is a store key whose setting also switches App.CurrentCulture, as checked
			// just below.
			await Page.Resolve("store", "set", "global", new { data = new { key = "$culture", value = "de" } });
			try
			{
				Assert.Equal("de", App.CurrentCulture);
				var locale = await Page.Resolve("http", "get", "global", new { endpoint = "locale", @params = new { culture = App.CurrentCulture } });
				Assert.Equal("Zurück", (string)locale["app"]["back"]);
				// German lacks this text, so the English one stands.
				Assert.Equal("You are offline", (string)locale["app"]["offline"]);
				// An array is the German one, whole.
				Assert.Equal(new[] { "Mo", "Di", "Mi", "Do", "Fr", "Sa", "So" }, locale["app"]["weekdays"].Select(x => (string)x));
			}
			finally
			{
				// The culture goes back to en in finally, since other tests expect the English
				// texts.
				await Page.Resolve("store", "set", "global", new { data = new { key = "$culture", value = "en" } });
			}
		}

		[Fact]
		public async Task UiListsOnlyAllowedCultures()
		{
			App.Config.CultureIsoFilter = new[] { "en", "de" };
			try
			{
				var ui = await Page.Resolve("http", "get", "global", new { endpoint = "ui" });
				Assert.Equal(new[] { "en", "de" }, ((JObject)ui["cultures"]).Properties().Select(x => x.Name));
				// The ui answer also reports the configured API host, trailing slash included.
				Assert.Equal(TestApp.ApiHost + "/", (string)ui["appConfigs"]["ralnezoInstallerApiHost"]);
			}
			finally
			{
				App.Config.CultureIsoFilter = null;
			}
		}

		[Fact]
		public async Task HttpOnlyReachesTheApiHost()
		{
			Assert.Contains("not allowed", (string)await Page.Reject("http", "get", "global", new { endpoint = "http://example.com/api/global/x" }));
			Assert.Contains("Protocol-relative", (string)await Page.Reject("http", "get", "global", new { endpoint = "//example.com/x" }));

			// A relative endpoint maps under the API host's /api/global/ path, as the absolute
			// address read back on the next line shows.
			await Page.Resolve("http", "post", "global", new { endpoint = "notes", data = new { text = "hello" } });
			Assert.Equal("hello", (string)(await Page.Resolve("http", "get", "global", new { endpoint = $"{TestApp.ApiHost}/api/global/notes" }))["text"]);
			Assert.Equal(404, (int)(await Page.Reject("http", "get", "global", new { endpoint = "never-posted" }))["status"]);
		}

		[Fact]
		public async Task OfflineStopsOnlyCallsThatLeaveTheApp()
		{
			Connectivity.NetworkAccess = NetworkAccess.None;
			try
			{
				Assert.True((bool)await Page.Resolve("hardware", "is-offline", "global"));
				// While offline, calls to the API host reject with status 408, but the ui answer
				// is still given.
				Assert.Equal(408, (int)(await Page.Reject("http", "get", "global", new { endpoint = "notes" }))["status"]);
				Assert.NotNull(await Page.Resolve("http", "get", "global", new { endpoint = "ui" }));
			}
			finally
			{
				// If this were left offline, every later http test would reject with 408.
				Connectivity.NetworkAccess = NetworkAccess.Internet;
			}
		}

		[Fact]
		public async Task ModulesAndRegionInfoComeFromTheApi()
		{
			Assert.Equal(new[] { "troubleshooter" }, (await Page.Resolve("http", "get", "global", new { endpoint = "modules" })).Select(x => (string)x["id"]));
			Assert.Equal("DE", (string)(await Page.Resolve("http", "get", "global", new { endpoint = "region-info" }))["iso2"]);
		}

		[Fact]
		public async Task AnalyticsAndConsoleReachTheAndroidLog()
		{
			await Page.Resolve("analytics", "send", "troubleshooter", new { @event = "Item-Open", data = new { item = "no-heat" } });
			// The logged name joins scope and event with two underscores, with the event
			// lowercased and its hyphen turned into an underscore.
			Page.WaitForLog("I/FA: Logging event: origin=app, name=troubleshooter__item_open, params=Bundle[{item=no-heat}]");
			Assert.Contains("required", (string)await Page.Reject("analytics", "send", "global", new { @event = "" }));
			Assert.Contains("does not match", (string)await Page.Reject("analytics", "send", "global", new { @event = new string('x', 40) }));

			await Page.Resolve("console", "logInfo", "global", new { message = "hello from the page" });
			Page.WaitForLog("I/DravavexLog: console.log: (global): hello from the page");
		}

		[Fact]
		public async Task NavigationReachesThePageOnceReady()
		{
			// The page reports ready with true; navigation reaches it only after that.
			Assert.True((bool)await Page.Resolve("navigation", "navigation-ready", "global", true));
			await App.GlobalNavigationHandler.NavigateToRoute("/no-heat?from=test");
			Assert.Equal("/no-heat?from=test", (string)Page.Event("native.host.ui.global.navigate").Args[1]["Url"]);
		}

		[Fact]
		public async Task HardwareAnswersFromTheDevice()
		{
			var place = new Placemark { Location = new Location(48.2, 16.37), Locality = "Wien" };
			Geolocation.DeviceLocation = new Location(48.2, 16.37);
			Geocoding.KnownPlaces.Add(place);
			Barometer.PressureInHectopascals = 950;
			Page.Android.GrantInSettings("android.permission.ACCESS_FINE_LOCATION");
			try
			{
				Assert.True((bool)await Page.Resolve("hardware", "vibrate", "global", 200));
				Assert.Equal(48.2, (double)(await Page.Resolve("hardware", "geolocation", "global", new { accuracy = "high", timeout = 5 }))["latitude"]);
				Assert.Equal("Wien", (string)(await Page.Resolve("hardware", "placemark", "global", new { latitude = 48.1, longitude = 16.3 }))["locality"]);
				// 950 hPa comes back as 95000, the pressure in pascals (950 × 100); the argument 1
				// is the timeout.
				Assert.Equal(95000, (double)await Page.Resolve("hardware", "get-relative-pressure", "global", 1));
				// With no timeout given, the default of three seconds.
				Assert.Equal(95000, (double)await Page.Resolve("hardware", "get-relative-pressure", "global"));
			}
			finally
			{
				// The static device values are restored, since the next tests read them too.
				Geolocation.DeviceLocation = new Location(0, 0);
				Geocoding.KnownPlaces.Remove(place);
				Barometer.PressureInHectopascals = 1013.25;
			}
		}

		[Fact]
		public async Task HardwareAnswersNullWhereTheDeviceKnowsNoPlaceOrPosition()
		{
			Page.Android.GrantInSettings("android.permission.ACCESS_FINE_LOCATION");
			// With no known place, placemark and current-placemark resolve with null rather than
			// rejecting.
			Assert.Equal(JTokenType.Null, (await Page.Resolve("hardware", "placemark", "global", new { latitude = 48.1, longitude = 16.3 })).Type);
			Assert.Equal(JTokenType.Null, (await Page.Resolve("hardware", "current-placemark", "global")).Type);
			Geolocation.DeviceLocation = null;
			try
			{
				Assert.Equal(JTokenType.Null, (await Page.Resolve("hardware", "geolocation-last-known", "global")).Type);
			}
			finally
			{
				Geolocation.DeviceLocation = new Location(0, 0);
			}
		}

		[Fact]
		public void RunAnswersEachLineAndStopsAtTheEndOfInput()
		{
			var page = new StringWriter();
			var input = new StringReader("{\"id\":1,\"handler\":\"hardware\",\"method\":\"is-offline\",\"scope\":\"global\"}\n");
			Assert.Equal(0, AndroidStandIn.Run(typeof(MainApp).Assembly, input, page, new StringWriter()));
			// Splitting gives the loaded address, the one answer, and the empty text after the
			// final newline; is-offline is false because the network is on.
			Assert.Equal(new[] { "http://localhost:5080/", "resolve(\"global\",1,false)", "" }, page.ToString().Split(Environment.NewLine));
			// OnPause ran.
			Assert.True(BackgroundService.InBackground);
			// InBackground is static, so it is reset for the later tests.
			BackgroundService.InBackground = false;
		}
	}
}
