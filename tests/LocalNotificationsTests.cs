using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MiteVel.Core.Droid;
using MiteVel.Core.Droid.WebActivity;
using MiteVel.Core.Models;
using MiteVel.Core.Models.Hardware;
using MiteVel.Core.Services;
using MiteVel.LocalNotificationManager;
using MiteVel.LocalNotificationManager.Droid;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using TelvoNix.Droid.Activities;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>Local notifications through the TelvoNix app's host (ILocalNotificationHost).</summary>
	[Collection("App")]
	public class LocalNotificationsTests
	{
		readonly Bridge Page = TestApp.TelvoNix();
		static ILocalNotificationService Notifications => ((ILocalNotificationHost)MiteVel.Core.App.Host).LocalNotificationService;
		static NotificationManager Manager => (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);

		static bool Posted(int id) => Manager.GetActiveNotifications().Any(x => x.Id == id);

		static bool WaitUntil(Func<bool> condition, int seconds = 10)
		{
			var until = DateTime.UtcNow.AddSeconds(seconds);
			while (!condition() && DateTime.UtcNow < until) Thread.Sleep(20);
			return condition();
		}

		[Fact]
		public void CreatePostsAtOnce()
		{
			var id = Notifications.Create("Service due", "Unit 4 needs a check");
			var posted = Manager.GetActiveNotifications().Single(x => x.Id == id).Notification;
			Assert.Equal("Service due", posted.Extras.GetString(Notification.ExtraTitle));
			Assert.Contains($"post id={id}", Page.LogText);
		}

		[Fact]
		public async Task CreateWithTimerPostsWhenTheAlarmFiresAndItsIdIsClearedAfter()
		{
			var id = Notifications.Create("Reminder", "Call back", timerSec: 1);
			Assert.Contains(id, await LocalNotificationHelper.GetSavedNotificationIdsAsync());
			Assert.False(Posted(id));
			Assert.True(WaitUntil(() => Posted(id)));

			// The next start of the service clears what has been posted (its due time, kept just after the alarm was set, has passed).
			await Task.Delay(200);
			new DroidLocalNotificationService(AndroidHost.Context, typeof(MainActivity));
			Assert.DoesNotContain(id, await LocalNotificationHelper.GetSavedNotificationIdsAsync());
		}

		[Fact]
		public async Task CancelAndCancelAllEndWhatIsPending()
		{
			var cancelled = Notifications.Create("One", "cancelled", timerSec: 1);
			Notifications.Cancel(cancelled);
			var shown = Notifications.Create("Two", "shown");
			var pending = Notifications.Create("Three", "pending", timerSec: 1);
			Notifications.CancelAll();
			Assert.False(Posted(shown));
			Assert.True(WaitUntil(() => !LocalNotificationHelper.GetSavedNotificationIdsAsync().Result.Any()));

			await Task.Delay(2000);
			Assert.False(Posted(cancelled) || Posted(pending));
		}

		[Fact]
		public async Task OpeningANotificationWithAnUrlNavigatesThePage()
		{
			Assert.True((bool)await Page.Resolve("navigation", "navigation-ready", "global", true));
			var id = Notifications.Create("New campaign", "Spring offers", openUrl: "/campaigns/spring");
			// The user opens it: the system sends its content intent.
			Manager.GetActiveNotifications().Single(x => x.Id == id).Notification.ContentIntent.Send();
			Page.Next(x => x.Method == "dispatch" && (string)x.Args[0] == "native.host.ui.global.navigate" && (string)x.Args[1]["Url"] == "/campaigns/spring");
		}

		/// <summary>Each start of the service posts in the channel the earlier starts made, so the user's settings for it stay.</summary>
		[Fact]
		public void EveryStartPostsInTheSameChannel()
		{
			string Channel(int id) => Manager.GetActiveNotifications().Single(x => x.Id == id).Notification.ChannelId;
			var first = Notifications.Create("One", "first start");
			var next = new DroidLocalNotificationService(AndroidHost.Context, typeof(MainActivity)).Create("Two", "next start");
			Assert.Equal(Channel(first), Channel(next));
		}

		/// <summary>Background work tells onEnded once the work has ended.</summary>
		[Fact]
		public async Task BackgroundWorkTellsOnEndedWhenItEnds()
		{
			var done = false;
			var ended = new TaskCompletionSource<bool>();
			await MiteVel.Core.App.Host.BackgroundService.RunAsync(async token => { await Task.Delay(200, token); done = true; }, () => { ended.SetResult(done); return Task.CompletedTask; });
			Assert.True(await ended.Task.WaitAsync(TimeSpan.FromSeconds(10)));
		}
	}

	/// <summary>Permissions of the TelvoNix app (no test of it grants them but these): denied until the user grants them.</summary>
	[Collection("App")]
	public class PermissionsTests
	{
		readonly Bridge Page = TestApp.TelvoNix();

		[Fact]
		public async Task LocationAndBluetoothAreEnabledOnceTheUserGrantsTheRequest()
		{
			var bluetooth = MiteVel.Core.App.Host.Hardware.BluetoothPermissionService;
			Assert.Equal("enableGeolocationAccess", (string)(await Page.Resolve("hardware", "geopermission", "global"))["actionRequired"]);
			Assert.Equal(BluetoothPermissionAction.RequestPermission, (await bluetooth.CheckPermission()).ActionRequired);

			// The page asks; the web screen shows the request until the user answers it.
			Assert.True((bool)await Page.Resolve("hardware", "ask-geopermission", "global"));
			Assert.False((bool)(await Page.Resolve("hardware", "geopermission", "global"))["isEnabled"]);
			Page.Android.AnswerPermissionRequest(false);
			Assert.Equal("enableGeolocationAccess", (string)(await Page.Resolve("hardware", "geopermission", "global"))["actionRequired"]);
			Assert.Equal("The location permission was not granted.", (string)await Page.Reject("hardware", "geolocation", "global"));
			// A snapshot is still saved, without a place.
			await Page.Resolve("recentActivities", "save", "global", new { snapshotName = "denied", scope = "global" });

			// Bluetooth asks through the same location request; this time the user grants it.
			await bluetooth.AskPermission(((BaseWebActivity)Page.Android.Activity).JsRequestHandler);
			Page.Android.AnswerPermissionRequest(true);
			var granted = await Page.Resolve("hardware", "geopermission", "global");
			Assert.True((bool)granted["isEnabled"]);
			Assert.Equal(JTokenType.Null, granted["actionRequired"].Type);
			Assert.True((await bluetooth.CheckPermission()).IsEnabled);
			Assert.Equal(0, (double)(await Page.Resolve("hardware", "geolocation", "global"))["latitude"]);
		}

		[Fact]
		public async Task NotificationsAreEnabledOnceTheUserAllowsThem()
		{
			var notifications = ((INotificationPermissionHost)MiteVel.Core.App.Host).NotificationPermissionService;
			var before = await notifications.CheckNotificationPermission();
			Assert.Equal(NotificationPermissionAction.EnableNotificationAccess, before.ActionRequired);

			Assert.True(await notifications.AskNotificationPermission());
			// The ask shows no prompt: the user allows notifications in the system's settings.
			Page.Android.GrantInSettings("android.permission.POST_NOTIFICATIONS");
			Assert.True((await notifications.CheckNotificationPermission()).IsEnabled);
		}
	}
}
