using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MiteVel.DIP;
using MiteVel.DIP.Models;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using Plugin.FirebasePushNotification;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The jobs of the TelvoNix app (006), over its web screen's bridge.</summary>
	[Collection("App")]
	public class TelvoNixAppTests : IClassFixture<TelvoNixApp>
	{
		readonly TelvoNixApp App;

		public TelvoNixAppTests(TelvoNixApp app) => App = app;

		static JObject Payload(string jwt) => JObject.Parse(Encoding.UTF8.GetString(System.Buffers.Text.Base64Url.DecodeFromChars(jwt.Split('.')[1])));

		[Fact]
		public async Task StartsWithEveryModuleAndListsThem()
		{
			Assert.Equal("http://localhost:5080/", TelvoNixApp.Text(App.Page).Split('\n')[0].Trim());
			var modules = await App.Resolve("http", "get", "global", new { endpoint = "modules" });
			Assert.Equal(new[] { "ambassador", "basket", "campaigns", "magnetic-tool", "partner-portal", "podcast", "product-data-tool", "product-finder", "refrigerants", "troubleshooter" },
				modules.Select(x => (string)x["id"]));
		}

		[Fact]
		public async Task LoginGivesTheTokensAndLogoutEndsThem()
		{
			var login = await App.Resolve("auth", "login", "global");
			var accessToken = (string)(await App.Resolve("auth", "get-access-token", "global"))["accessToken"];
			var identityToken = (string)(await App.Resolve("auth", "get-identity-token", "global"))["identityToken"];
			Assert.Equal((string)login["AccessToken"], accessToken);
			Assert.Equal("http://localhost:5080/", (string)Payload(accessToken)["aud"]);
			Assert.Equal("installer@example.com", AuthService.Current.GetUserInfoFromToken(new AuthTokens { IdentityToken = identityToken }).Email);

			Assert.True((bool)await App.Resolve("auth", "logout", "global"));
			Assert.Contains("Refresh token was not found", (string)await App.Reject("auth", "get-access-token", "global"));
		}

		/// <summary>The signed-in side of ModulesTests.AuthorizedScopesGet401WhileNoOneIsSignedIn.</summary>
		[Theory]
		[InlineData("ambassador")]
		[InlineData("campaigns")]
		[InlineData("partner-portal")]
		[InlineData("product-data-tool")]
		public async Task AuthorizedModulesCarryTheIdentityTokenOnceSignedIn(string scope)
		{
			Assert.Equal(401, (int)(await App.Reject("http", "get", scope, new { endpoint = "signed-in" }))["status"]);
			await App.Resolve("auth", "login", "global");
			try
			{
				Assert.Equal(2, (int)(await App.Resolve("http", "post", scope, new { endpoint = "signed-in", data = new { n = 2 } }))["n"]);
				Assert.Equal(2, (int)(await App.Resolve("http", "get", scope, new { endpoint = "signed-in" }))["n"]);
			}
			finally
			{
				await App.Resolve("auth", "logout", "global");
			}
		}

		[Fact]
		public async Task PushNotificationOpenedNavigatesThePage()
		{
			Assert.True((bool)await App.Resolve("navigation", "navigation-ready", "global", true));
			FirebasePushNotificationManager.Open(new Dictionary<string, object> { ["url"] = "/refrigerants?from=push" });
			TelvoNixApp.WaitFor(App.Page, "dispatch(\"native.host.ui.global.navigate\",{\"Url\":\"/refrigerants?from=push\",\"IsInternalTraffic\":false})");
		}
	}
}
