using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using MiteVel.Core;
using MiteVel.Core.Droid.Services;
using MiteVel.Tests.Support;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Troubleshooter.Droid;
using Xamarin.Essentials;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>022 started as the Android stand-in starts it; the page's side of its WebView and the Android log are kept.</summary>
	public sealed class TroubleshooterApp : IDisposable
	{
		public readonly StringWriter Page = new StringWriter(), Log = new StringWriter();
		public readonly AndroidStandIn Android;
		int _Id;

		public TroubleshooterApp()
		{
			// The API stand-in and the app's data folder.
			_ = TestApp.DataRoot;
			Android = AndroidStandIn.Start(typeof(MainApp).Assembly, Page, Log);
		}

		public static string Text(StringWriter writer)
		{
			lock (writer) return writer.ToString();
		}

		/// <summary>Sends one request line and returns the page's resolve, reject or cancelled of it.</summary>
		public async Task<PageCall> Send(string handler, string method, string scope, object data = null, string ct = null)
		{
			var request = new JObject { ["id"] = Interlocked.Increment(ref _Id), ["handler"] = handler, ["method"] = method, ["scope"] = scope, ["ct"] = ct };
			if (data != null) request["data"] = JToken.FromObject(data);
			return PageCall.Parse(await Android.Request(request.ToString(Formatting.None)));
		}

		public async Task<JToken> Resolve(string handler, string method, string scope, object data = null)
		{
			var answer = await Send(handler, method, scope, data);
			Assert.True(answer.Method == "resolve", answer.ToString());
			return answer.Value;
		}

		public void Dispose() => Android.Stop();
	}

	/// <summary>The jobs of the Troubleshooter app (022), over its web screen's bridge.</summary>
	[Collection("App")]
	public class TroubleshooterAppTests : IClassFixture<TroubleshooterApp>
	{
		readonly TroubleshooterApp App;

		public TroubleshooterAppTests(TroubleshooterApp app) => App = app;

		[Fact]
		public void StartLoadsTheWebAppAddress()
		{
			Assert.Equal("http://localhost:5080/", TroubleshooterApp.Text(App.Page).Split(Environment.NewLine)[0]);
		}

		[Fact]
		public async Task StoreKeepsGlobalAndTroubleshooterValues()
		{
			await App.Resolve("store", "set", "global", new { data = new { key = "app-test", value = new { n = 1 } } });
			await App.Resolve("store", "set", "troubleshooter", new { data = new { key = "app-test", value = "no-heat" } });
			Assert.Equal(1, (int)(await App.Resolve("store", "get", "global", new { data = new { key = "app-test" } }))["n"]);
			Assert.Equal("no-heat", (string)await App.Resolve("store", "get", "troubleshooter", new { data = new { key = "app-test" } }));
		}

		[Fact]
		public async Task ConsoleAndAnalyticsReachTheAndroidLog()
		{
			await App.Resolve("console", "logInfo", "global", new { message = "hello from the page" });
			await App.Resolve("analytics", "send", "troubleshooter", new { @event = "Item-Open", data = new { item = "no-heat" } });
			var log = TroubleshooterApp.Text(App.Log);
			Assert.Contains("I/DravavexLog: console.log: (global): hello from the page", log);
			Assert.Contains("I/FA: Logging event: origin=app, name=troubleshooter__item_open, params=Bundle[{item=no-heat}]", log);
		}

		[Fact]
		public async Task NavigationReachesThePageOnceReady()
		{
			Assert.True((bool)await App.Resolve("navigation", "navigation-ready", "global", true));
			await MiteVel.Core.App.GlobalNavigationHandler.NavigateToRoute("/no-heat?from=test");
			Assert.Contains("dispatch(\"native.host.ui.global.navigate\",{\"Url\":\"/no-heat?from=test\",\"IsInternalTraffic\":false})", TroubleshooterApp.Text(App.Page));
		}

		[Fact]
		public async Task HardwareAnswersFromTheDevice()
		{
			var place = new Placemark { Location = new Location(48.2, 16.37), Locality = "Wien" };
			Geolocation.DeviceLocation = new Location(48.2, 16.37);
			Geocoding.KnownPlaces.Add(place);
			Barometer.PressureInHectopascals = 950;
			try
			{
				Assert.False((bool)await App.Resolve("hardware", "is-offline", "global"));
				Assert.True((bool)await App.Resolve("hardware", "vibrate", "global", 200));
				Assert.Equal(48.2, (double)(await App.Resolve("hardware", "geolocation", "global", new { accuracy = "high", timeout = 5 }))["latitude"]);
				Assert.Equal("Wien", (string)(await App.Resolve("hardware", "placemark", "global", new { latitude = 48.1, longitude = 16.3 }))["locality"]);
				Assert.Equal(95000, (double)await App.Resolve("hardware", "get-relative-pressure", "global", 1));
			}
			finally
			{
				Geolocation.DeviceLocation = new Location(0, 0);
				Geocoding.KnownPlaces.Remove(place);
				Barometer.PressureInHectopascals = 1013.25;
			}
		}

		[Fact]
		public async Task GeolocationPermissionIsAskedOnTheWebScreen()
		{
			var before = await App.Resolve("hardware", "geopermission", "global");
			Assert.False((bool)before["isEnabled"]);
			Assert.Equal("enableGeolocationAccess", (string)before["actionRequired"]);

			Assert.True((bool)await App.Resolve("hardware", "ask-geopermission", "global"));
			var after = await App.Resolve("hardware", "geopermission", "global");
			Assert.True((bool)after["isEnabled"]);
			Assert.Equal(JTokenType.Null, after["actionRequired"].Type);
		}

		[Fact]
		public async Task HttpServesUiLocaleModulesAndRegionInfo()
		{
			try
			{
				Assert.Equal("http://localhost:5080/", (string)(await App.Resolve("http", "get", "global", new { endpoint = "ui" }))["appConfigs"]["ralnezoInstallerApiHost"]);
				Assert.Equal("Zurück", (string)(await App.Resolve("http", "get", "global", new { endpoint = "locale", @params = new { culture = "de" } }))["app"]["back"]);
				Assert.Equal(new[] { "troubleshooter" }, (await App.Resolve("http", "get", "global", new { endpoint = "modules" })).Select(x => (string)x["id"]));
				Assert.Equal("DE", (string)(await App.Resolve("http", "get", "global", new { endpoint = "region-info" }))["iso2"]);
			}
			finally
			{
				await App.Resolve("store", "set", "global", new { data = new { key = "$culture", value = "en" } });
			}
		}

		[Fact]
		public async Task CancelEndsAPendingRequest()
		{
			// An API host that takes the request and never answers.
			var silent = new TcpListener(IPAddress.Loopback, 0);
			silent.Start();
			var apiHost = MiteVel.Core.App.Config.RalnezoInstallerApiHost;
			MiteVel.Core.App.Config.RalnezoInstallerApiHost = $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}/";
			try
			{
				var pending = App.Send("http", "get", "global", new { endpoint = "notes" }, ct: "app-c1");
				Assert.True((bool)await App.Resolve("cancel", "cancel", null, new { ct = "app-c1" }));
				Assert.Equal("cancelled", (await pending).Method);
			}
			finally
			{
				MiteVel.Core.App.Config.RalnezoInstallerApiHost = apiHost;
				silent.Stop();
			}
		}

		[Fact]
		public async Task TroubleshooterInitAndGetItem()
		{
			Assert.True((bool)await App.Resolve("http", "init", "troubleshooter"));
			var item = await App.Resolve("http", "get", "troubleshooter", new { endpoint = "get-item", @params = new { url = "no-heat", culture = "en" } });
			Assert.Equal("No heating", (string)item["title"]);
		}
	}

	/// <summary>022 run on typed lines, as `dotnet run --project 022_TroubleshooterDroid` runs it.</summary>
	[Collection("App")]
	public class TroubleshooterAppRunTests
	{
		[Fact]
		public void RunAnswersEachLineAndStopsAtTheEndOfInput()
		{
			_ = TestApp.DataRoot;
			var page = new StringWriter();
			var input = new StringReader("{\"id\":1,\"handler\":\"hardware\",\"method\":\"is-offline\",\"scope\":\"global\"}\n");
			Assert.Equal(0, AndroidStandIn.Run(typeof(MainApp).Assembly, input, page, new StringWriter()));
			Assert.Equal(new[] { "http://localhost:5080/", "resolve(\"global\",1,false)", "" }, page.ToString().Split(Environment.NewLine));
			// OnPause ran.
			Assert.True(BackgroundService.InBackground);
			BackgroundService.InBackground = false;
		}
	}
}
