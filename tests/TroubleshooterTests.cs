/*
 * Tests the troubleshooter module's http handler over the bridge: items and texts read from its
 * local SQLite database, and updates checked, downloaded and validated from a zip package that the
 * API host serves. Every route runs init first, as the page does, so the database exists before it
 * is read. The update tests poll the task status until the update ends, and one swaps the package
 * file on disk and restores it afterwards.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using DCSInstaller.Core.Troubleshooter.Models;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using SQLite;
using TelvoNix.Troubleshooter.Handlers;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The troubleshooter module: items from its local database, and its updates from the API stand-in.</summary>
	[Collection("App")]
	public class TroubleshooterTests
	{
		const string Scope = "troubleshooter";
		/// <summary>
		/// The zip that the API host serves as this module's update; check-for-updates reports its
		/// length as PackageSize.
		/// </summary>
		static readonly string PackageFile = Path.Combine(ApiServer.Server.DataRoot, Scope, "db.zip");
		readonly Bridge Page = TestApp.Troubleshooter();

		/// <summary>
		/// The handler the app registered for http in this scope, used to read its database
		/// directly.
		/// </summary>
		static TroubleshooterHttpHandler Handler => App.GetRegisteredHandler<TroubleshooterHttpHandler>("http", Scope);

		/// <summary>Runs the handler's init, as the page does first, then the route.</summary>
		async Task<PageCall> Route(string endpoint, object @params = null, string method = "get")
		{
			await Page.Resolve("http", "init", Scope);
			return await Page.Send("http", method, Scope, new { endpoint, @params });
		}

		async Task<JToken> Resolve(string endpoint, object @params = null, string method = "get")
		{
			var answer = await Route(endpoint, @params, method);
			Assert.True(answer.Method == "resolve", answer.ToString());
			return answer.Value;
		}

		/// <summary>Asks get-update-task-status, as the page does, until the update has ended.</summary>
		async Task<JToken> UpdateTaskEnded()
		{
			// Asks every 100 ms and returns on success or failure, or after the 101st ask (about
			// 10 s) with whatever status it had then, so callers must assert the state.
			for (var i = 0; ; i++)
			{
				var status = await Resolve("get-update-task-status");
				if (i == 100 || status["UpdateTaskState"].ToObject<UpdateTaskState>() is UpdateTaskState.Succeeded or UpdateTaskState.Failed) return status;
				await Task.Delay(100);
			}
		}

		[Fact]
		public async Task InitSeedsTheDatabase()
		{
			await Page.Resolve("http", "init", Scope);
			Assert.True(File.Exists(Handler.GetDbFullFileName()));
			// The seeded database is at least as new as the embedded one.
			Assert.True(Handler.GetDbInfo().UpdateDateTick >= Handler.GetEmbeddedDbInfo().UpdateDateTick);
		}

		[Fact]
		public async Task GetItemInTheCultureAsked()
		{
			var item = await Resolve("get-item", new { url = "no-heat", culture = "de" });
			Assert.Equal("Keine Heizung", (string)item["title"]);
			// display-error has no German text, so the English one stands in.
			Assert.Equal("The display shows an error", (string)item["children"].Single(x => (string)x["url"] == "display-error")["title"]);

			// Route rather than Resolve, since this request rejects and Resolve would fail the
			// test.
			var unknown = await Route("get-item", new { url = "no-such-item" });
			Assert.Equal("reject", unknown.Method);
			Assert.Equal(404, (int)unknown.Value["status"]);
		}

		[Fact]
		public async Task ItemExistsUnderItsPath()
		{
			// display-off is found under the path no-heat, but not without pthPath.
			Assert.True((bool)await Resolve("item-exits", new { url = "display-off", pthPath = "no-heat" }));
			Assert.False((bool)await Resolve("item-exits", new { url = "display-off" }));
		}

		[Fact]
		public async Task LocaleFallsBackToEnglish()
		{
			var locale = await Resolve("locale", new { culture = "de" });
			Assert.Equal("Fehlersuche", (string)locale["title"]);
			// Texts that German lacks fall back to English one by one.
			Assert.Equal("Update the troubleshooter", (string)locale["update"]);
		}

		[Fact]
		public async Task CheckForUpdatesThenDownloadUpdate()
		{
			var check = await Resolve("check-for-updates");
			Assert.True((bool)check["CanUpdate"]);
			Assert.Equal(new FileInfo(PackageFile).Length, (long)check["PackageSize"]);

			await Resolve("download-update", method: "post");
			var status = await UpdateTaskEnded();
			Assert.Equal(UpdateTaskState.Succeeded, status["UpdateTaskState"].ToObject<UpdateTaskState>());
			Assert.Equal(100, (float)status["Progress"]);

			var item = await Resolve("get-item", new { url = "display-on", pthPath = "no-heat", culture = "de" });
			Assert.Equal("Die Anzeige ist an", (string)item["title"]);
			// After the update the database is current, so no further update is offered.
			Assert.False((bool)(await Resolve("check-for-updates"))["CanUpdate"]);
		}

		[Fact]
		public async Task PackageFailingValidationKeepsTheOldDatabase()
		{
			await Page.Resolve("http", "init", Scope);
			var tick = Handler.GetDbInfo().UpdateDateTick;
			// The original package, written back in finally so that later downloads get it.
			var package = File.ReadAllBytes(PackageFile);
			try
			{
				// A package whose item table is empty.
				var folder = Directory.CreateDirectory(Path.Combine(TestApp.DataRoot, "empty-package")).FullName;
				// Only the table is created, so the item table has no rows.
				using (var db = new SQLiteConnection(Path.Combine(folder, "data_store.db3")))
					db.CreateTable<TroubleshooterItem>();
				// ZipFile.CreateFromDirectory throws if the target file exists, hence the delete.
				File.Delete(PackageFile);
				ZipFile.CreateFromDirectory(folder, PackageFile);

				// The request answers when the update has ended, with its failure.
				var download = await Route("download-update", method: "post");
				Assert.Equal("reject", download.Method);
				Assert.Contains("Db validation failed.", download.ToString());
				var status = await UpdateTaskEnded();
				Assert.Equal(UpdateTaskState.Failed, status["UpdateTaskState"].ToObject<UpdateTaskState>());
				// The download itself completed; progress is a percentage.
				Assert.Equal(100, (float)status["Progress"]);
			}
			finally
			{
				File.WriteAllBytes(PackageFile, package);
			}
			// The tick is unchanged and the English item still reads, so the failed update left
			// the old database in use.
			Assert.Equal(tick, Handler.GetDbInfo().UpdateDateTick);
			Assert.Equal("No heating", (string)(await Resolve("get-item", new { url = "no-heat" }))["title"]);
		}
	}
}
