using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using MiteVel.AudioPlayer.Droid;
using MiteVel.Core.Handlers;
using MiteVel.Tests.Support;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The TelvoNix app (TelvoNix.Droid) started as the Android stand-in starts it, beside a local server of podcast audio (WAV: first 30 s, second 20 s) and artwork.</summary>
	public sealed class PodcastPlayerApp : IDisposable
	{
		static readonly byte[] Artwork = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
		public readonly Bridge Page = TestApp.TelvoNix();
		public AndroidStandIn Android => Page.Android;
		public readonly string Media;
		readonly HttpListener _Server = new HttpListener();

		public PodcastPlayerApp()
		{
			_ = TestApp.DataRoot;
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Media = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";
			listener.Stop();
			_Server.Prefixes.Add(Media);
			_Server.Start();
			Task.Run(Serve);
		}

		async Task Serve()
		{
			while (_Server.IsListening)
			{
				var context = await _Server.GetContextAsync();
				var body = context.Request.Url.AbsolutePath switch
				{
					"/first.wav" => Wav(30),
					"/second.wav" => Wav(20),
					"/art.png" => Artwork,
					_ => null
				};
				context.Response.StatusCode = body == null ? 404 : 200;
				if (body != null) await context.Response.OutputStream.WriteAsync(body);
				context.Response.Close();
			}
		}

		/// <summary>Silence: 8 kHz, 8-bit mono.</summary>
		static byte[] Wav(int seconds)
		{
			var data = seconds * 8000;
			var wav = new MemoryStream();
			var w = new BinaryWriter(wav);
			w.Write("RIFF".ToCharArray()); w.Write(36 + data); w.Write("WAVEfmt ".ToCharArray());
			w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
			w.Write("data".ToCharArray()); w.Write(data); w.Write(new byte[data]);
			return wav.ToArray();
		}

		public object Item(string id) => new { id, title = id, artist = "TelvoNix", url = Media + id + ".wav", artworkUrl = Media + "art.png" };

		/// <summary>Sends play-audio from the page; completes with the page's answer once the player closes.</summary>
		public Task<PageCall> PlayAudio(int index, int sec, params string[] ids) =>
			Page.Send("podcast-player", "play-audio", "podcast", new { playlist = ids.Select(Item), playlistIndex = index, playlistItemTimeSec = sec });

		public static T Until<T>(Func<T> value, int seconds = 10)
		{
			for (var until = DateTime.UtcNow.AddSeconds(seconds); DateTime.UtcNow < until; Thread.Sleep(50))
				if (value() is T found && !found.Equals(default(T))) return found;
			throw new TimeoutException();
		}

		/// <summary>The player screen, once its media is prepared and playing.</summary>
		public AudioPlayerActivity Player() =>
			Until(() => Android.StartedActivities.OfType<AudioPlayerActivity>().LastOrDefault(x => x.AreMediaControlsPrepared && !x.IsFinishing));

		/// <summary>The player's notification once it shows the title.</summary>
		public Notification PlayerNotification(string title) =>
			Until(() => ((NotificationManager)Application.Context.GetSystemService(Context.NotificationService)).GetActiveNotifications()
				.FirstOrDefault(x => x.Id == 101 && x.Notification.Extras.GetString(Notification.ExtraTitle) == title)?.Notification);

		/// <summary>The user taps the screen's up (home) button.</summary>
		public static void Close(Activity player) => player.OnOptionsItemSelected(new Home());

		class Home : Java.Lang.Object, IMenuItem
		{
			public int ItemId => global::Android.Resource.Id.Home;
		}

		public void Dispose() => _Server.Stop();
	}

	/// <summary>The podcast audio player (TelvoNix.Podcast, MiteVel.AudioPlayer.Droid, MiteVel.AudioPlayer) from the TelvoNix app's start: play-audio over the bridge, the player screen and its media service.</summary>
	[Collection("App")]
	public class AudioPlayerTests : IClassFixture<PodcastPlayerApp>
	{
		readonly PodcastPlayerApp App;

		public AudioPlayerTests(PodcastPlayerApp app) => App = app;

		[Fact]
		public async Task PlayAudioPlaysTheChosenItemFromTheGivenSecondUntilClosed()
		{
			var answer = App.PlayAudio(1, 3, "first", "second");
			var player = App.Player();

			Assert.True(player.IsPlaying);
			Assert.Equal(20000, player.Duration);
			Assert.InRange(player.CurrentPosition, 3000, 9000);
			Assert.False(answer.IsCompleted);

			// The user swipes the player's notification away.
			App.PlayerNotification("second").DeleteIntent.Send();
			Assert.Equal("resolve", (await answer).Method);
			Assert.True((bool)(await answer).Value);
		}

		[Fact]
		public async Task NotificationNextAndPreviousMoveInThePlaylist()
		{
			var answer = App.PlayAudio(0, 0, "first", "second");
			var player = App.Player();

			App.PlayerNotification("first").Actions.Single(x => x.Title == "next").ActionIntent.Send();
			App.PlayerNotification("second");
			PodcastPlayerApp.Until(() => player.IsPlaying && player.Duration == 20000);

			App.PlayerNotification("second").Actions.Single(x => x.Title == "previous").ActionIntent.Send();
			App.PlayerNotification("first");
			PodcastPlayerApp.Until(() => player.IsPlaying && player.Duration == 30000);

			PodcastPlayerApp.Close(player);
			Assert.Equal("resolve", (await answer).Method);
		}

		[Fact]
		public async Task PositionsAreWrittenEveryFiveSecondsToThePodcastStoreFile()
		{
			var file = ((StoreHandler)MiteVel.Core.App.GetRegisteredHandler<IStoreHandler>("store", "podcast")).GetJsonFileNameForKey("playback");
			File.Delete(file);
			var sent = DateTime.UtcNow;
			var answer = App.PlayAudio(0, 2, "first", "second");
			var player = App.Player();

			var saved = PodcastPlayerApp.Until(() => File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : null);
			Assert.True(DateTime.UtcNow - sent > TimeSpan.FromSeconds(4.5));
			Assert.InRange((int)saved["first"], 3, 8);

			PodcastPlayerApp.Close(player);
			await answer;
		}

		[Fact]
		public async Task FailingItemPlaysNothingAndTheRequestResolvesWhenClosed()
		{
			var answer = App.PlayAudio(0, 0, "missing");
			App.Page.WaitForLog("W/MediaPlayer: " + App.Media + "missing.wav");
			var player = PodcastPlayerApp.Until(() => App.Android.StartedActivities.OfType<AudioPlayerActivity>().LastOrDefault());

			Assert.False(player.AreMediaControlsPrepared);
			Assert.False(answer.IsCompleted);

			PodcastPlayerApp.Close(player);
			Assert.Equal("true", (await answer).Value.ToString(Formatting.None));
		}

		/// <summary>The player screen sends the track index as an int; the service's receiver read it as a string and ignored it.</summary>
		[Fact]
		public async Task PlayNewAudioBroadcastSwitchesToTheSentIndex()
		{
			var answer = App.PlayAudio(0, 0, "first", "second");
			var player = App.Player();

			Application.Context.SendBroadcast(new Intent(AudioPlayerActivity.BROADCAST_PLAY_NEW_AUDIO).PutExtra("CURRENT_AUDIO_LIST_INDEX", 1));
			App.PlayerNotification("second");
			PodcastPlayerApp.Until(() => player.IsPlaying && player.Duration == 20000);

			PodcastPlayerApp.Close(player);
			await answer;
		}

		/// <summary>The service stopped itself on an index past the playlist's end and went on to prepare no track: a fatal error.</summary>
		[Fact]
		public async Task PlaylistIndexPastTheEndPlaysNothingWithoutAFatalError()
		{
			var logged = App.Page.LogText.Length;
			var answer = App.PlayAudio(3, 0, "first");
			var player = PodcastPlayerApp.Until(() => App.Android.StartedActivities.OfType<AudioPlayerActivity>().LastOrDefault());

			PodcastPlayerApp.Close(player);
			Assert.Equal("resolve", (await answer).Method);
			Assert.False(player.AreMediaControlsPrepared);
			Assert.DoesNotContain("FATAL", App.Page.LogText.Substring(logged));
		}

		/// <summary>A start without the playlist threw out of the service's start instead of stopping it.</summary>
		[Fact]
		public void StartWithoutAPlaylistStopsTheService()
		{
			var logged = App.Page.LogText.Length;
			Application.Context.StartService(new Intent(Application.Context, typeof(MediaPlayerService)));

			PodcastPlayerApp.Until(() => App.Page.LogText.Substring(logged).Contains("cancel id=101"));
			Assert.DoesNotContain("FATAL", App.Page.LogText.Substring(logged));
		}

		/// <summary>An artwork address that fails to download left the player with no notification.</summary>
		[Fact]
		public async Task ArtworkThatFailsToDownloadLeavesTheNotificationWithoutArt()
		{
			var item = new { id = "first", title = "no art", artist = "TelvoNix", url = App.Media + "first.wav", artworkUrl = App.Media + "missing.png" };
			var answer = App.Page.Send("podcast-player", "play-audio", "podcast", new { playlist = new[] { item }, playlistIndex = 0, playlistItemTimeSec = 0 });

			Assert.Null(App.PlayerNotification("no art").LargeIcon);
			PodcastPlayerApp.Close(App.Player());
			await answer;
		}
	}
}
