using System.IO;
using System.Threading.Tasks;
using MiteVel.Core;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The plain TelvoNix modules through the handlers App registers for their scopes.</summary>
	[Collection("App")]
	public class ModulesTests
	{
		readonly Bridge Page = TestApp.TelvoNix();

		[Theory]
		[InlineData("ambassador", "note", false)]
		[InlineData("basket", "basketState", true)]
		[InlineData("campaigns", "note", false)]
		[InlineData("partner-portal", "dataOptions", true)]
		[InlineData("podcast", "playback", true)]
		[InlineData("product-data-tool", "dataOptions", true)]
		[InlineData("product-finder", "note", false)]
		public async Task StoreSetThenGet_JsonFileKeysLandInTheirFiles(string scope, string key, bool inFile)
		{
			// The value comes back from get in every row. Only the rows marked inFile also leave a
			// key.json file in the scope's IO folder.
			await Page.Resolve("store", "set", scope, new { data = new { key, value = new { n = 1 } } });
			Assert.Equal(1, (int)(await Page.Resolve("store", "get", scope, new { data = new { key } }))["n"]);
			Assert.Equal(inFile, File.Exists(App.GetFilePath(App.GetIOScope(scope), key + ".json")));
		}

		[Theory]
		[InlineData("ambassador")]
		[InlineData("basket")]
		[InlineData("campaigns")]
		[InlineData("partner-portal")]
		[InlineData("podcast")]
		[InlineData("product-data-tool")]
		[InlineData("product-finder")]
		public async Task AnalyticsSendLogsTheScopedEvent(string scope)
		{
			Assert.True((bool)await Page.Resolve("analytics", "send", scope, new { @event = "page-open", data = new { id = "1" } }));
			// The logged name is the scope and the event with hyphens turned into underscores,
			// joined by two underscores. For example, partner-portal and page-open give
			// partner_portal__page_open.
			Page.WaitForLog($"name={scope.Replace('-', '_')}__page_open, params=Bundle[{{id=1}}]");
		}

		[Theory]
		[InlineData("ambassador", "Ambassador")]
		[InlineData("basket", "Basket")]
		[InlineData("campaigns", "Campaigns")]
		[InlineData("product-data-tool", "Product data tool")]
		public async Task UiAndLocaleComeFromTheModule(string scope, string title)
		{
			// These modules answer ui with an empty object and locale with their own display
			// title.
			Assert.Empty((JObject)await Page.Resolve("http", "get", scope, new { endpoint = "ui" }));
			Assert.Equal(title, (string)(await Page.Resolve("http", "get", scope, new { endpoint = "locale" }))["title"]);
		}

		[Theory]
		[InlineData("podcast")]
		[InlineData("product-finder")]
		public async Task UiAndLocaleAreForwardedToTheApi(string scope)
		{
			var data = Path.Combine(ApiServer.Server.DataRoot, scope);
			// DeepEquals compares the JSON structure, so formatting in the file does not matter.
			Assert.True(JToken.DeepEquals(JToken.Parse(File.ReadAllText(Path.Combine(data, "ui.json"))), await Page.Resolve("http", "get", scope, new { endpoint = "ui" })));
			var locale = await Page.Resolve("http", "get", scope, new { endpoint = "locale", @params = new { culture = "de" } });
			// Only the back entry is compared with the German locale file. The title only has to
			// be present.
			Assert.Equal(JToken.Parse(File.ReadAllText(Path.Combine(data, "locale", "de.json")))["back"], locale["back"]);
			Assert.NotNull(locale["title"]);
		}

		[Theory]
		[InlineData("basket")]
		[InlineData("podcast")]
		[InlineData("product-finder")]
		public async Task PostThenGetReachTheApi(string scope)
		{
			// The post answers with the sent n = 2, and a later get on the same endpoint returns
			// it again.
			Assert.Equal(2, (int)(await Page.Resolve("http", "post", scope, new { endpoint = "items", data = new { n = 2 } }))["n"]);
			Assert.Equal(2, (int)(await Page.Resolve("http", "get", scope, new { endpoint = "items" }))["n"]);
		}
	}
}
