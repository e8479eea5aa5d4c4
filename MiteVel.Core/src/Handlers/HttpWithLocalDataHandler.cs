/*
 * Keeps a local SQLite database in a data folder and hands out connections to it. Init seeds or
 * replaces that folder from an embedded zip when the files are missing or older than the embedded
 * info. Later updates come from the server. CheckForUpdates sends the local tick, and
 * DownloadUpdate runs a background job that downloads a zip, extracts it to a temp folder,
 * validates it and swaps it in. The job writes UpdateTaskState and UpdateDownloadTaskProgress,
 * which GetUpdateTaskState reads for polling. CheckForUpdates only contacts the server once Init
 * has succeeded.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using Xamarin.Essentials;
using DCSInstaller.Core.Data;
using System.Threading;
using Autofac.Core;
using System.Net.Http;
using MiteVel.Core.Handlers.Http;
using MiteVel.Core.Models;
using MiteVel.Core.Helpers;

namespace MiteVel.Core.Handlers
{
	public abstract class HttpWithLocalDataHandler : HttpHandler, ISQLiteDataProvider
	{
		public const string DbFileName = "data_store.db3";
		/// <summary>
		/// The info file sits beside the database in the same root, so replacing the root directory
		/// also replaces the info.
		/// </summary>
		public const string DbInfoFileName = DbFileName + ".json";

		public const string EmbeddedDbZipResourceName = "data.zip";
		public const string EmbeddedDbInfoResourceName = "data.info.json";

		/// <summary>
		/// Guards the double-checked initialisation in Init so only one caller extracts the
		/// embedded database.
		/// </summary>
		private readonly object DbInitLock = new object();

		/// <summary>
		/// Holds the source of the running download job so a newer DownloadUpdate can cancel it;
		/// only the job that set it clears it.
		/// </summary>
		private CancellationTokenSource UpdateDownloadCancellationTokenSource;

		protected HttpWithLocalDataHandler() : base() { }

		/// <summary>
		/// Subclass check on a candidate database before it replaces the live one; run for
		/// downloaded updates, not for the embedded seed.
		/// </summary>
		protected abstract bool ValidateDb(SQLiteConnection db);

		public virtual string GetDbRoot()
		{
			return GetFilePath("data");
		}

		public virtual string GetDbFullFileName()
		{
			return GetDbFullFileName(GetDbRoot());
		}

		public virtual string GetDbFullFileName(string root)
		{
			return Path.Combine(root, DbFileName);
		}

		public virtual string GetDbInfoFullFileName()
		{
			return Path.Combine(GetDbRoot(), DbInfoFileName);
		}

		public virtual string GetTempArchiveFileName()
		{
			// The random part gives each call a new archive name, so two downloads do not write
			// the same file.
			return Path.Combine(GetDbRoot(), "temp_" + Path.GetRandomFileName() + ".zip");
		}

		public virtual string GetTempDbRoot()
		{
			// Each call returns a different folder, so callers must keep the value they got rather
			// than call again.
			return GetFilePath("temp-data-" + Path.GetRandomFileName());
		}

		public bool IsDbInit { get; private set; }
		public UpdateTaskState UpdateTaskState { get; private set; }
		public float? UpdateDownloadTaskProgress { get; private set; }

		/// <summary>
		/// True when either file is missing; otherwise compares ticks, e.g. local 100 and embedded
		/// 200 give true, while equal ticks or a newer downloaded tick keep the local copy.
		/// </summary>
		public bool ShouldUpdateDb()
		{
			if (!DbFileExists() || !DbInfoFileExists()) return true;

			DbInfoModel info = GetDbInfo();
			DbInfoModel embeddedInfo = GetEmbeddedDbInfo();

			return info.UpdateDateTick < embeddedInfo.UpdateDateTick;
		}

		public bool DbFileExists()
		{
			return File.Exists(GetDbFullFileName());
		}

		public bool DbInfoFileExists()
		{
			return File.Exists(GetDbInfoFullFileName());
		}

		public DbInfoModel GetDbInfo()
		{
			return JsonHelper.FromFile<DbInfoModel>(GetDbInfoFullFileName());
		}

		public Stream GetEmbeddedDbZipResource()
		{
			return Providers.Assembly.GetEmbeddedResource(EmbeddedDbZipResourceName);
		}

		public DbInfoModel GetEmbeddedDbInfo()
		{
			return Providers.Assembly.GetEmbeddedJson<DbInfoModel>(EmbeddedDbInfoResourceName);
		}

		public override void Init()
		{
			base.Init();

			// Fast path without the lock; repeated after taking it so a caller that waited does
			// not extract again.
			if (IsDbInit) return;

			lock (DbInitLock)
			{
				if (IsDbInit) return;

				try
				{
					if (ShouldUpdateDb())
					{
						App.LogInfo($"Updating local database of http handler '{Scope}'");

						GetTempDbRoot();
						GetDbRoot();

						using (Stream embeddedStream = GetEmbeddedDbZipResource())
						{
							// The embedded archive is shipped with the app, so validation is
							// skipped for it.
							UpdateLocalDbFromStream(embeddedStream, validateDb: false);
						}
					}

					// Set only after success, so a failed attempt leaves it false and the next
					// Init retries.
					IsDbInit = true;
				}
				catch (Exception ex)
				{
					throw new Exception("Unable to initilize handler's db", ex);
				}
			}
		}

		/// <summary>
		/// Opens the database file under the given root for the subclass check and disposes the
		/// connection afterwards.
		/// </summary>
		protected virtual bool ValidateDb(string root)
		{
			string dbFileName = GetDbFullFileName(root);

			using (SQLiteConnection db = GetDbConnection(dbFileName))
			{
				return ValidateDb(db);
			}
		}

		/// <summary>
		/// Extracts into a fresh temp folder, optionally validates it, then deletes the live folder
		/// and moves the temp one into its place. On any failure the temp folder is removed and the
		/// exception rethrown, so the live folder is untouched unless the failure comes after its
		/// deletion.
		/// </summary>
		private void UpdateLocalDbFromStream(Stream dbZipStream, bool validateDb = true)
		{
			string tempDbRoot = GetTempDbRoot();
			string dbRoot = GetDbRoot();

			try
			{
				App.LogInfo($"Updating local database of http handler '{Scope}'");
				// extract zip to temp db file
				ZipHelper.ExtractToDirectory(dbZipStream, tempDbRoot, cleanDestinationDirectory: true);

				if (validateDb)
				{
					try
					{
						if (!ValidateDb(tempDbRoot))
						{
							throw new Exception("Db is invalid");
						}
					}
					catch (Exception ex)
					{
						throw new Exception("Db validation failed.", ex);
					}
				}

				// delete old db file
				IOHelper.DeleteDirectoryIfExists(dbRoot);

				// replace the old db file with the new one
				IOHelper.MoveDirectory(tempDbRoot, dbRoot);

				App.LogInfo($"Updated local database of http handler '{Scope}'");
			}
			catch (Exception ex)
			{
				IOHelper.DeleteDirectoryIfExists(tempDbRoot);

				App.LogInfo($"Unable to update local database of http handler '{Scope}'. Error: {ex}");
				throw ex;
			}
		}

		#region ISQLiteDataProvider
		public virtual SQLiteConnection GetDbConnection()
		{
			return GetDbConnection(null);
		}

		/// <summary>
		/// With no file name, as the parameterless overload passes, this connects to the live
		/// database file.
		/// </summary>
		public virtual SQLiteConnection GetDbConnection(string dbFileName)
		{
			dbFileName = dbFileName.SelfOrDefault(GetDbFullFileName());

			return new SQLiteConnection(dbFileName);
		}

		public virtual SQLiteAsyncConnection GetAsyncDbConnection()
		{
			return GetAsyncDbConnection(null);
		}

		public virtual SQLiteAsyncConnection GetAsyncDbConnection(string dbFileName)
		{
			dbFileName = dbFileName.SelfOrDefault(GetDbFullFileName());

			return new SQLiteAsyncConnection(dbFileName);
		}

		/// <summary>
		/// The connection is closed even when the action throws, and the action's result is passed
		/// through.
		/// </summary>
		public async Task<TResult> UsingDbAsync<TResult>(Func<SQLiteAsyncConnection, Task<TResult>> action, string dbFileName = null)
		{
			SQLiteAsyncConnection db = GetAsyncDbConnection(dbFileName);

			try
			{
				return await action(db);
			}
			finally
			{
				await db.CloseAsync();
			}
		}
		#endregion

		#region content update 
		[Route("get-update-task-status", "get")]
		public Task<JToken> GetUpdateTaskState()
		{
			// No progress yet reads as 0, and the value is clamped to 0..100.
			float progress = UpdateDownloadTaskProgress ?? 0;
			return Task.FromResult<JToken>(JToken.FromObject(new
			{
				UpdateTaskState = UpdateTaskState, // current task
				Progress = Math.Max(0, Math.Min(100, progress))
			}));
		}

		[Route("check-for-updates", "get")]
		public async Task<JToken> CheckForUpdates(HttpRequestDataModel request)
		{
			// Before Init succeeds, no update is offered and the server is not asked.
			if (!IsDbInit)
			{
				return JToken.FromObject(new
				{
					CanUpdate = false
				});
			}

			// Defaults to "1" unless the caller's query carries maxDbVersion.
			string maxDbVersion = "1";
			if (request?.QueryParams.TryGetValue("maxDbVersion", out string requestedMaxDbVersion) == true) maxDbVersion = requestedMaxDbVersion;

			var info = GetDbInfo();
			// The server decides from the local tick, app build, package and platform; only
			// CanUpdate and PackageSize are passed back.
			var responseToken = await Get(new HttpRequestDataModel()
			{
				Endpoint = "db/check-for-updates",
				QueryParams = new Dictionary<string, string>()
				{
					{ "tick", info.UpdateDateTick.ToString() },
					{ "build", AppInfo.BuildString },
					{ "packageId", AppInfo.PackageName },
					{ "os", DeviceInfo.Platform.ToString() },
					{ "maxDbVersion", maxDbVersion }
				}
			});

			return JToken.FromObject(new
			{
				CanUpdate = responseToken.Value<bool>("CanUpdate"),
				PackageSize = responseToken.Value<int>("PackageSize")
			});
		}

		/// <summary>
		/// Awaits the whole background job, so it returns true once the job ends, including after a
		/// cancelled download. Other failures set Failed and rethrow.
		/// </summary>
		[Route("download-update", "post")]
		public async Task<JToken> DownloadUpdate()
		{
			// cancel if it's already downloading
			if (UpdateDownloadCancellationTokenSource != null) UpdateDownloadCancellationTokenSource.Cancel();
			try
			{
				await App.Host.BackgroundService.RunAsync(async (backgroundCancellationToken) =>
				 {
					 UriBuilder downloadUri = GetUrlBuilder(new HttpRequestDataModel()
					 {
						 Endpoint = "db"
					 });
					 string tempFileName = GetTempArchiveFileName();

					 // Reset before downloading, so a poller sees Started at 0 instead of the
					 // previous run's result.
					 UpdateTaskState = Handlers.UpdateTaskState.Started;
					 UpdateDownloadTaskProgress = 0;
					 // Created inside the background job, so it is null until the job starts; the job
					 // keeps its own, as a later request puts a new one in the field.
					 CancellationTokenSource cancellationTokenSource = UpdateDownloadCancellationTokenSource = new CancellationTokenSource();
					 try
					 {
						 using CancellationTokenSource linkedSource = CancellationTokenSource.CreateLinkedTokenSource(
								cancellationTokenSource.Token,
								backgroundCancellationToken);
						 CancellationToken cancellationToken = linkedSource.Token;


						 using (var file = new FileStream(tempFileName, FileMode.Create, FileAccess.Write))
						 {
							 await HttpClient.DownloadAsync(
								 downloadUri.Uri.AbsoluteUri,
								 file,
								 new FileDownloadProgress(progress =>
								 {
									 // The callback's fraction is scaled to percent, e.g. 0.42
									 // becomes 42.
									 UpdateDownloadTaskProgress = progress * 100;
								 }), cancellationToken);
						 }
						 // Stops a cancelled download from being applied to the database.
						 cancellationToken.ThrowIfCancellationRequested();

						 using (var file = new FileStream(tempFileName, FileMode.Open))
						 {
							 UpdateLocalDbFromStream(file, validateDb: true);
						 }
						 // A cancel arriving here leaves the new database in place but still
						 // reports Failed.
						 cancellationToken.ThrowIfCancellationRequested();
						 UpdateDownloadTaskProgress = 100;
						 UpdateTaskState = Handlers.UpdateTaskState.Succeeded;
					 }
					 catch (OperationCanceledException)
					 {
						 // Cancellation is logged and swallowed, so the background job ends
						 // normally.
						 UpdateTaskState = Handlers.UpdateTaskState.Failed;
						 App.LogError($"Content udpate download task has been canceled.");
					 }
					 catch (Exception ex)
					 {
						 UpdateTaskState = Handlers.UpdateTaskState.Failed;
						 App.LogError($"Unable to download content udpate. {ex}");
						 throw;
					 }
					 finally
					 {
						 // Clears the field only if it still holds this job's source, so the
						 // source of a newer job is kept. The temp archive is deleted whatever the
						 // outcome.
						 Interlocked.CompareExchange(ref UpdateDownloadCancellationTokenSource, null, cancellationTokenSource);
						 cancellationTokenSource.Dispose();
						 IOHelper.DeleteFileIfExists(tempFileName);
					 }

				 }, taskName: $"ContentUpdate_{IOScope}_{DateTime.Now.Ticks}");
			}
			catch
			{
				// Failures from the background run, including those rethrown by the job, mark the
				// task Failed.
				UpdateTaskState = Handlers.UpdateTaskState.Failed;
				throw;
			}

			return JToken.FromObject(true);
		}

		#endregion
	}
}
