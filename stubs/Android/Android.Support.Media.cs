// Stand-in for Android.Support's media session (MediaSessionCompat, its callback and transport controls, MediaMetadataCompat), AndroidX.AppCompat's AppCompatActivity and ContextCompat.GetColor: the transport controls reach the session's callback on the main looper while the session is not released.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace Android.Support.V4.Media.Session
{
	public class MediaSessionCompat : Java.Lang.Object
	{
		private Callback _Callback;
		private bool _Released;

		public MediaSessionCompat(Context context, string tag)
		{
			Tag = tag;
			Controller = new MediaControllerCompat(this);
		}

		public string Tag { get; }
		public bool Active { get; set; }
		public int Flags { get; private set; }
		public Token SessionToken { get; } = new Token();
		public MediaControllerCompat Controller { get; }
		internal Android.Support.V4.Media.MediaMetadataCompat Metadata { get; private set; }

		public void SetFlags(int flags) => Flags = flags;

		public void SetCallback(Callback callback) => _Callback = callback;

		public void SetMetadata(Android.Support.V4.Media.MediaMetadataCompat metadata) => Metadata = metadata;

		public void Release()
		{
			_Released = true;
			Active = false;
		}

		/// <summary>Runs the command on the callback on the main looper, unless the session is released by then.</summary>
		internal void Dispatch(System.Action<Callback> command) => Looper.MainLooper.Post(() =>
		{
			if (!_Released && _Callback != null)
				command(_Callback);
		});

		public sealed class Token : Java.Lang.Object, IParcelable
		{
		}

		public abstract class Callback : Java.Lang.Object
		{
			public virtual void OnPlay() { }
			public virtual void OnPause() { }
			public virtual void OnSkipToNext() { }
			public virtual void OnSkipToPrevious() { }
			public virtual void OnStop() { }
			public virtual void OnSeekTo(long pos) { }
			/// <summary>
			/// Returns false without dispatching anything, whereas the library's default turns
			/// media play, pause, skip and stop key events into the matching callback calls and
			/// returns true for them.
			/// </summary>
			public virtual bool OnMediaButtonEvent(Intent mediaButtonEvent) => false;
		}
	}

	public sealed class MediaControllerCompat : Java.Lang.Object
	{
		private readonly MediaSessionCompat _Session;

		internal MediaControllerCompat(MediaSessionCompat session)
		{
			_Session = session;
		}

		public Android.Support.V4.Media.MediaMetadataCompat Metadata => _Session.Metadata;

		public TransportControls GetTransportControls() => new TransportControls(_Session);

		public sealed class TransportControls : Java.Lang.Object
		{
			private readonly MediaSessionCompat _Session;

			internal TransportControls(MediaSessionCompat session)
			{
				_Session = session;
			}

			public void Play() => _Session.Dispatch(x => x.OnPlay());
			public void Pause() => _Session.Dispatch(x => x.OnPause());
			public void SkipToNext() => _Session.Dispatch(x => x.OnSkipToNext());
			public void SkipToPrevious() => _Session.Dispatch(x => x.OnSkipToPrevious());
			public void Stop() => _Session.Dispatch(x => x.OnStop());
		}
	}
}

namespace Android.Support.V4.Media
{
	public sealed class MediaMetadataCompat : Java.Lang.Object
	{
		public const string MetadataKeyAlbumArt = "android.media.metadata.ALBUM_ART";
		public const string MetadataKeyArtist = "android.media.metadata.ARTIST";
		public const string MetadataKeyTitle = "android.media.metadata.TITLE";

		private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

		private MediaMetadataCompat() { }

		public string GetString(string key) => _Values.TryGetValue(key, out var value) ? value as string : null;

		public sealed class Builder : Java.Lang.Object
		{
			private readonly MediaMetadataCompat _Metadata = new MediaMetadataCompat();

			public Builder PutBitmap(string key, Bitmap value) { _Metadata._Values[key] = value; return this; }
			public Builder PutString(string key, string value) { _Metadata._Values[key] = value; return this; }
			/// <summary>
			/// Hands back the builder's single instance, so puts made after Build still change it;
			/// the library builds a new object from a copy of the values.
			/// </summary>
			public MediaMetadataCompat Build() => _Metadata;
		}
	}
}

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : Android.App.Activity
	{
	}
}

namespace AndroidX.Core.Content
{
	public partial class ContextCompat
	{
		/// <summary>The colour resource's value as an ARGB int.</summary>
		public static int GetColor(Context context, int id) => context.Resources.GetColorValue(id);
	}
}
