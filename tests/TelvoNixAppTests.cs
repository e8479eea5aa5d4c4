/*
 * Drives the app that has every module from the page's side: requests go through the shared
 * Bridge, and the tests check the resolve, reject or dispatch that the app writes back. The bridge
 * and the running app are reused across tests, so tests that sign in also sign out in a finally
 * block. One test runs the app over a single input line instead, and one uses a subclass of the
 * Android auth service directly.
 */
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
	/// <summary>The jobs of the TelvoNix app (TelvoNix.Droid), over its web screen's bridge as the stand-in starts it.</summary>
	[Collection("App")]
	public class TelvoNixAppTests
	{
		/// <summary>
		/// The collection runs these tests one at a time, because they share this running app and
		/// its static state.
		/// </summary>
		readonly Bridge Page = TestApp.TelvoNix();

		/// <summary>
		/// Decodes the middle, base64url part of a JWT and parses it as JSON, which gives its
		/// claims; the signature is not checked.
		/// </summary>
		static JObject Payload(string jwt) => JObject.Parse(Encoding.UTF8.GetString(System.Buffers.Text.Base64Url.DecodeFromChars(jwt.Split('.')[1])));

		[Fact]
		public async Task StartsWithEveryModuleAndListsThem()
		{
			Assert.Equal("http://localhost:5080/", Page.Shown[0]);
			var modules = await Page.Resolve("http", "get", "global", new { endpoint = "modules" });
			Assert.Equal(new[] { "ambassador", "basket", "campaigns", "magnetic-tool", "partner-portal", "podcast", "product-data-tool", "product-finder", "refrigerants", "troubleshooter" },
				modules.Select(x => (string)x["id"]));
		}

		/// <summary>play-audio answers once the player closes: at the end of a run's input the user leaves it.</summary>
		[Fact]
		public void RunLeavesThePlayerAtTheEndOfInput()
		{
			var page = new System.IO.StringWriter();
			var item = new { id = "a", title = "a", url = TestApp.ApiHost + "missing.wav" };
			var line = JObject.FromObject(new { id = 1, handler = "podcast-player", method = "play-audio", scope = "podcast", data = new { playlist = new[] { item }, playlistIndex = 0 } });
			// Run returns only when its input ends, and the player closes then, as the summary
			// above says, so the play-audio answer is already in the page writer.
			Assert.Equal(0, Android.App.AndroidStandIn.Run(typeof(TelvoNix.Droid.MainApp).Assembly, new System.IO.StringReader(line.ToString(Newtonsoft.Json.Formatting.None) + "\n"), page, new System.IO.StringWriter()));
			Assert.Contains("resolve(\"podcast\",1,true)", page.ToString());
		}

		[Fact]
		public async Task LoginGivesTheTokensAndLogoutEndsThem()
		{
			var login = await Page.Resolve("auth", "login", "global");
			var accessToken = (string)(await Page.Resolve("auth", "get-access-token", "global"))["accessToken"];
			var identityToken = (string)(await Page.Resolve("auth", "get-identity-token", "global"))["identityToken"];
			// The token from login and the one asked for afterwards must be the same.
			Assert.Equal((string)login["AccessToken"], accessToken);
			Assert.Equal("http://localhost:5080/", (string)Payload(accessToken)["aud"]);
			Assert.Equal("installer@example.com", AuthService.Current.GetUserInfoFromToken(new AuthTokens { IdentityToken = identityToken }).Email);

			Assert.True((bool)await Page.Resolve("auth", "logout", "global"));
			// Logout removed the refresh token, so asking for an access token now rejects.
			Assert.Contains("Refresh token was not found", (string)await Page.Reject("auth", "get-access-token", "global"));
		}

		/// <summary>Signs in as the app does; its refresh fails on the way, as on a network timeout.</summary>
		class RefreshTimesOut : MiteVel.DIP.Droid.AndroidAuthService
		{
			public RefreshTimesOut() : base(((AuthService)AuthService.Current).Config) { }
			/// <summary>
			/// Throwing here plays the part of a refresh call that times out.
			/// </summary>
			protected override Task<AuthTokens> RefreshAuthTokensFromAuth0(string refreshToken) => throw new System.TimeoutException();
		}

		[Fact]
		public async Task RefreshFailingOnTheWayKeepsTheUserSignedIn()
		{
			var auth = new RefreshTimesOut();
			Assert.False((await auth.Login()).IsInvalid);
			try
			{
				// The failure comes back in the result's Exception instead of being thrown, and
				// the user is still signed in afterwards.
				Assert.IsType<System.TimeoutException>((await auth.RefreshRuntimeAuthTokens()).Exception);
				Assert.True(await auth.IsLoggedIn());
			}
			finally
			{
				await auth.LogoutLocally();
			}
		}

		/// <summary>The authorized client sends no token while no one is signed in, and the identity token once someone is.</summary>
		[Theory]
		[InlineData("ambassador")]
		[InlineData("campaigns")]
		[InlineData("partner-portal")]
		[InlineData("product-data-tool")]
		public async Task AuthorizedModulesCarryTheIdentityTokenOnceSignedIn(string scope)
		{
			// While signed out, the request carries no token, and the API host's 401 reaches the
			// page as a reject with that status.
			Assert.Equal(401, (int)(await Page.Reject("http", "get", scope, new { endpoint = "signed-in" }))["status"]);
			await Page.Resolve("auth", "login", "global");
			try
			{
				Assert.Equal(2, (int)(await Page.Resolve("http", "post", scope, new { endpoint = "signed-in", data = new { n = 2 } }))["n"]);
				Assert.Equal(2, (int)(await Page.Resolve("http", "get", scope, new { endpoint = "signed-in" }))["n"]);
				// Partner-portal's ui and locale come from the API through the same client.
				if (scope == "partner-portal")
					Assert.Equal("Partnerportal", (string)(await Page.Resolve("http", "get", scope, new { endpoint = "locale", @params = new { culture = "de" } }))["title"]);
			}
			finally
			{
				// Signing out in finally lets the next case of the theory start from that 401
				// again.
				await Page.Resolve("auth", "logout", "global");
			}
		}

		[Fact]
		public async Task PushNotificationOpenedNavigatesThePage()
		{
			Assert.True((bool)await Page.Resolve("navigation", "navigation-ready", "global", true));
			FirebasePushNotificationManager.Open(new Dictionary<string, object> { ["url"] = "/refrigerants?from=push" });
			// Next throws after 20 s if no matching dispatch comes, which fails the test; the
			// navigate event carries the Url in its second argument.
			Page.Next(x => x.Method == "dispatch" && (string)x.Args[0] == "native.host.ui.global.navigate" && (string)x.Args[1]["Url"] == "/refrigerants?from=push");
		}
	}
}
