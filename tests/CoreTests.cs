using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using MiteVel.Core;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The rules the global jobs rest on: the bridge, store, http, analytics and console.</summary>
	[Collection("App")]
	public class CoreTests
	{
		readonly Bridge Page = TestApp.Start();

		[Fact]
		public async Task BridgeRejectsWhatItCannotAnswer()
		{
			await Page.SendLine("{\"handler\":\"store\",\"method\":\"get\",\"scope\":\"global\"}");
			Assert.Contains("'id'", (string)Page.Event("native.handler.error").Args[1]);
			await Page.SendLine("{not json");
			Page.Event("native.handler.error");

			Assert.Contains("No handler registered", (string)await Page.Reject("nothing", "get", "global"));
			Assert.Contains("does not define method 'nothing'", (string)await Page.Reject("store", "nothing", "global"));
			Assert.Contains("scope", (string)await Page.Reject("store", "get", null));
		}

		[Fact]
		public async Task CancelHandlerCancelsAPendingRequest()
		{
			// An API host that takes the request and never answers.
			var silent = new TcpListener(IPAddress.Loopback, 0);
			silent.Start();
			var apiHost = App.Config.RalnezoInstallerApiHost;
			App.Config.RalnezoInstallerApiHost = $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}";
			try
			{
				var pending = Page.Send("http", "get", "global", new { endpoint = "slow" }, ct: "c1");
				Assert.True((bool)await Page.Resolve("cancel", "cancel", null, new { ct = "c1" }));
				Assert.Equal("cancelled", (await pending).Method);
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
			await Page.Resolve("store", "set-multiple", "global", new { data = new { items = new { b = "two", c = 3 } } });
			var many = await Page.Resolve("store", "get-multiple", "global", new { data = new { keys = new[] { "a", "b", "c" } } });
			Assert.Equal(1, (int)many["a"]["n"]);
			Assert.Equal("two", (string)many["b"]);

			await Page.Resolve("store", "remove", "global", new { data = new { key = "b" } });
			Assert.Empty($"{await Page.Resolve("store", "get", "global", new { data = new { key = "b" } })}");
		}

		[Fact]
		public async Task CultureKeySwitchesTheCulture()
		{
			Assert.Equal("en", (string)await Page.Resolve("store", "get", "global", new { data = new { key = "$culture" } }));
			await Page.Resolve("store", "set", "global", new { data = new { key = "$culture", value = "de" } });
			Assert.Equal("de", App.CurrentCulture);

			var locale = await Page.Resolve("http", "get", "global", new { endpoint = "locale", @params = new { culture = App.CurrentCulture } });
			Assert.Equal("Zurück", (string)locale["app"]["back"]);
			// German lacks this text, so the English one stands.
			Assert.Equal("You are offline", (string)locale["app"]["offline"]);
			await Page.Resolve("store", "set", "global", new { data = new { key = "$culture", value = "en" } });
		}

		[Fact]
		public async Task UiListsOnlyAllowedCultures()
		{
			App.Config.CultureIsoFilter = new[] { "en", "de" };
			try
			{
				var ui = await Page.Resolve("http", "get", "global", new { endpoint = "ui" });
				Assert.Equal(new[] { "en", "de" }, ((JObject)ui["cultures"]).Properties().Select(x => x.Name));
				Assert.Equal(TestApp.ApiHost, (string)ui["appConfigs"]["ralnezoInstallerApiHost"]);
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
				Assert.Equal(408, (int)(await Page.Reject("http", "get", "global", new { endpoint = "notes" }))["status"]);
				Assert.NotNull(await Page.Resolve("http", "get", "global", new { endpoint = "ui" }));
			}
			finally
			{
				Connectivity.NetworkAccess = NetworkAccess.Internet;
			}
		}

		[Fact]
		public async Task ModulesAreOnlyTheRegisteredOnes()
		{
			var modules = await Page.Resolve("http", "get", "global", new { endpoint = "modules" });
			Assert.NotEmpty(modules);
			Assert.All(modules, x => Assert.Contains((string)x["id"], App.RegisteredHandlerScopes));
		}

		[Fact]
		public async Task AnalyticsEventIdsCarryTheScope()
		{
			await Page.Resolve("analytics", "send", "global", new { @event = "Page-Open", data = new { page = "home" } });
			Assert.Contains(TestHost.Log.ToArray(), x => x.StartsWith("event global__page_open"));
			Assert.Contains("required", (string)await Page.Reject("analytics", "send", "global", new { @event = "" }));
			Assert.Contains("does not match", (string)await Page.Reject("analytics", "send", "global", new { @event = new string('x', 40) }));
		}

		[Fact]
		public async Task ConsoleReachesTheBugReporterLog()
		{
			await Page.Resolve("console", "logInfo", "global", new { message = "hello from the page" });
			Assert.Contains(TestHost.Log.ToArray(), x => x.StartsWith("info") && x.Contains("hello from the page"));
		}
	}
}
