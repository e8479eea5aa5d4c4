// Stand-in for Mono.Android's notifications (Notification, NotificationChannel, NotificationManager) and AndroidX's NotificationCompat.Builder and media style: the manager keeps what is posted, nothing is shown.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace Android.App
{
	/// <summary>
	/// Lacks Android's Unspecified (-1000) and Max (5) importance levels; the values that are
	/// present match Android's.
	/// </summary>
	public enum NotificationImportance
	{
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4
	}

	public enum NotificationVisibility
	{
		Secret = -1,
		Private = 0,
		Public = 1
	}

	[System.Flags]
	public enum NotificationFlags
	{
		OngoingEvent = 2
	}

	public partial class Notification : Java.Lang.Object, IParcelable
	{
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";
		public const string ExtraInfoText = "android.infoText";
		public const string ExtraMediaSession = "android.mediaSession";

		public string ChannelId { get; internal set; }
		public int Icon { get; internal set; }
		public Bitmap LargeIcon { get; internal set; }
		public int Color { get; internal set; }
		public NotificationFlags Flags { get; internal set; }
		public PendingIntent ContentIntent { get; internal set; }
		public PendingIntent DeleteIntent { get; internal set; }
		public Bundle Extras { get; } = new Bundle();
		public Action[] Actions { get; internal set; } = new Action[0];

		public class Action : Java.Lang.Object
		{
			public Action(int icon, string title, PendingIntent intent)
			{
				Icon = icon;
				Title = title;
				ActionIntent = intent;
			}

			public int Icon { get; }
			public string Title { get; }
			public PendingIntent ActionIntent { get; }
		}
	}

	public partial class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel(string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public string Id { get; }
		public string Name { get; }
		public NotificationImportance Importance { get; }
		public string Description { get; set; }
		public NotificationVisibility LockscreenVisibility { get; set; }
		public bool CanShowBadge { get; private set; } = true;

		public void SetShowBadge(bool showBadge) => CanShowBadge = showBadge;
	}

	/// <summary>Keeps the app's channels and the notifications posted and not cancelled.</summary>
	public partial class NotificationManager : Java.Lang.Object
	{
		private readonly Dictionary<int, Notification> _Posted = new Dictionary<int, Notification>();
		private readonly Dictionary<string, NotificationChannel> _Channels = new Dictionary<string, NotificationChannel>();

		public void CreateNotificationChannel(NotificationChannel channel)
		{
			// Replaces any channel of the same id outright, whereas Android keeps an existing
			// channel and only updates its name and description (and may lower its importance).
			lock (_Channels) _Channels[channel.Id] = channel;
		}

		public void Notify(int id, Notification notification)
		{
			// Stores any notification, even one whose channel was never created; Android 8 and
			// later does not show a notification posted to a channel that does not exist.
			lock (_Posted) _Posted[id] = notification;
			Android.Util.Log.Info("NotificationService", $"post id={id} channel={notification.ChannelId} title={notification.Extras.GetString(Notification.ExtraTitle)}");
		}

		public void Cancel(int id)
		{
			lock (_Posted) _Posted.Remove(id);
			Android.Util.Log.Info("NotificationService", $"cancel id={id}");
		}

		public Android.Service.Notification.StatusBarNotification[] GetActiveNotifications()
		{
			lock (_Posted) return _Posted.Select(x => new Android.Service.Notification.StatusBarNotification(x.Key, x.Value)).ToArray();
		}
	}
}

namespace Android.Service.Notification
{
	public class StatusBarNotification : Java.Lang.Object
	{
		internal StatusBarNotification(int id, Android.App.Notification notification)
		{
			Id = id;
			Notification = notification;
		}

		public int Id { get; }
		public Android.App.Notification Notification { get; }
	}
}

namespace AndroidX.Core.App
{
	public partial class NotificationCompat : Java.Lang.Object
	{
		public abstract class Style : Java.Lang.Object
		{
			internal abstract void Apply(Notification notification);
		}

		public partial class Builder : Java.Lang.Object
		{
			private readonly Notification _Notification = new Notification();
			private readonly List<Notification.Action> _Actions = new List<Notification.Action>();
			private Style _Style;

			public Builder(Context context, string channelId)
			{
				_Notification.ChannelId = channelId;
			}

			public Builder SetShowWhen(bool show) { _Notification.Extras.PutBoolean("android.showWhen", show); return this; }
			public Builder SetOngoing(bool ongoing) { _Notification.Flags = ongoing ? _Notification.Flags | NotificationFlags.OngoingEvent : _Notification.Flags & ~NotificationFlags.OngoingEvent; return this; }
			public Builder SetContentIntent(PendingIntent intent) { _Notification.ContentIntent = intent; return this; }
			public Builder SetDeleteIntent(PendingIntent intent) { _Notification.DeleteIntent = intent; return this; }
			public Builder SetStyle(Style style) { _Style = style; return this; }
			public Builder SetColor(int argb) { _Notification.Color = argb; return this; }
			public Builder SetLargeIcon(Bitmap icon) { _Notification.LargeIcon = icon; return this; }
			public Builder SetSmallIcon(int icon) { _Notification.Icon = icon; return this; }
			public Builder SetContentTitle(string title) { _Notification.Extras.PutString(Notification.ExtraTitle, title); return this; }
			public Builder SetContentText(string text) { _Notification.Extras.PutString(Notification.ExtraText, text); return this; }
			public Builder SetContentInfo(string info) { _Notification.Extras.PutString(Notification.ExtraInfoText, info); return this; }
			public Builder AddAction(int icon, string title, PendingIntent intent) { _Actions.Add(new Notification.Action(icon, title, intent)); return this; }

			/// <summary>
			/// Returns the same Notification object on every call, so a second Build shares state
			/// with the first; NotificationCompat.Builder makes a new Notification each time.
			/// </summary>
			public Notification Build()
			{
				_Notification.Actions = _Actions.ToArray();
				_Style?.Apply(_Notification);
				return _Notification;
			}
		}
	}
}

namespace AndroidX.Media.App
{
	public class NotificationCompat : Java.Lang.Object
	{
		/// <summary>The media style: it links the notification to its media session.</summary>
		public class MediaStyle : AndroidX.Core.App.NotificationCompat.Style
		{
			private Android.Support.V4.Media.Session.MediaSessionCompat.Token _Token;

			public MediaStyle SetMediaSession(Android.Support.V4.Media.Session.MediaSessionCompat.Token token) { _Token = token; return this; }

			/// <summary>Which actions show when the notification is collapsed; a collapsed view is never drawn here.</summary>
			public MediaStyle SetShowActionsInCompactView(params int[] actions) => this;

			internal override void Apply(Notification notification)
			{
				if (_Token != null)
					notification.Extras.PutParcelable(Notification.ExtraMediaSession, _Token);
			}
		}
	}
}
