// Stand-in for Mono.Android's Android.Widget (the layout's views and MediaController), the View members they use, key events, menu items, BitmapFactory and the framework's Android.Resource ids: nothing is drawn, posted work runs on the main looper.
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;

namespace Android.Views
{
	public partial class View
	{
		private Handler _Handler;

		private Handler Handler => _Handler ??= new Handler(Looper.MainLooper);

		public bool Enabled { get; set; } = true;

		/// <summary>Nothing is measured: every view is 0 high.</summary>
		public int Height => 0;

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public void SetPadding(int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public bool Post(Action action) => Handler.Post(action);

		public bool PostDelayed(Action action, long delayMillis) => Handler.PostDelayed(action, delayMillis);

		public bool RemoveCallbacks(Action action)
		{
			Handler.RemoveCallbacks(action);
			return true;
		}

		public virtual bool DispatchKeyEvent(KeyEvent e) => false;
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1
	}

	public enum Keycode
	{
		Back = 4,
		MediaPlayPause = 85,
		MediaStop = 86,
		MediaNext = 87,
		MediaPrevious = 88,
		MediaPlay = 126,
		MediaPause = 127,
		NavigatePrevious = 260,
		NavigateNext = 261,
		MediaSkipForward = 272,
		MediaSkipBackward = 273
	}

	public class KeyEvent : Java.Lang.Object, IParcelable
	{
		public KeyEvent(KeyEventActions action, Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}

	public interface IMenuItem
	{
		int ItemId { get; }
	}
}

namespace Android.Widget
{
	public class LinearLayout : View
	{
		public LinearLayout(Context context) : base(context) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context) { }
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) { }

		public Bitmap Bitmap { get; private set; }

		public void SetImageBitmap(Bitmap bm) => Bitmap = bm;
	}

	/// <summary>
	/// The playback controls as Android runs them: while shown and attached to an anchor, they read
	/// the player's position and duration about once a second for as long as it plays; Show hides
	/// them again after the timeout (3 s by default) through the overridable Hide.
	/// </summary>
	public class MediaController : View
	{
		public interface IMediaPlayerControl
		{
			int AudioSessionId { get; }
			int BufferPercentage { get; }
			int CurrentPosition { get; }
			int Duration { get; }
			bool IsPlaying { get; }
			bool CanPause();
			bool CanSeekBackward();
			bool CanSeekForward();
			void Pause();
			void SeekTo(int pos);
			void Start();
		}

		private const int DefaultTimeout = 3000;
		private readonly Action _ShowProgress, _FadeOut;
		private IMediaPlayerControl _Player;
		private View _Anchor;

		public MediaController(Context context, bool useFastForward) : base(context)
		{
			_ShowProgress = ShowProgress;
			_FadeOut = () => Hide();
		}

		/// <summary>Tapped by the user on the next and previous buttons.</summary>
		public event EventHandler NextClick, PreviousClick;

		public bool IsShowing { get; private set; }

		public virtual void SetMediaPlayer(IMediaPlayerControl player) => _Player = player;

		public virtual void SetAnchorView(View view) => _Anchor = view;

		public virtual void Show() => Show(DefaultTimeout);

		public virtual void Show(int timeout)
		{
			if (!IsShowing && _Anchor != null)
			{
				SetProgress();
				IsShowing = true;
			}
			RemoveCallbacks(_ShowProgress);
			Post(_ShowProgress);
			if (timeout != 0)
			{
				RemoveCallbacks(_FadeOut);
				PostDelayed(_FadeOut, timeout);
			}
		}

		public virtual void Hide()
		{
			if (_Anchor == null || !IsShowing)
				return;
			RemoveCallbacks(_ShowProgress);
			IsShowing = false;
		}

		/// <summary>Back hides the controls; other keys show them.</summary>
		public override bool DispatchKeyEvent(KeyEvent e)
		{
			if (e.KeyCode == Keycode.Back)
			{
				if (e.Action == KeyEventActions.Up)
					Hide();
				return true;
			}
			Show(DefaultTimeout);
			return base.DispatchKeyEvent(e);
		}

		private int SetProgress()
		{
			if (_Player == null)
				return 0;
			var position = _Player.CurrentPosition;
			_ = _Player.Duration;
			return position;
		}

		private void ShowProgress()
		{
			var position = SetProgress();
			if (IsShowing && _Player.IsPlaying)
				PostDelayed(_ShowProgress, 1000 - (position % 1000));
		}
	}
}

namespace Android.Graphics
{
	public static class BitmapFactory
	{
		/// <summary>A bitmap for PNG, JPEG, GIF or WebP data; null for anything else, as when Android cannot decode it.</summary>
		public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
		{
			bool Starts(params byte[] signature) => length >= signature.Length && new ArraySegment<byte>(data, offset, signature.Length).AsSpan().SequenceEqual(signature);
			return Starts(0x89, 0x50, 0x4E, 0x47) || Starts(0xFF, 0xD8, 0xFF) || Starts(0x47, 0x49, 0x46, 0x38)
				|| (Starts(0x52, 0x49, 0x46, 0x46) && length >= 12 && System.Text.Encoding.ASCII.GetString(data, offset + 8, 4) == "WEBP")
				? new Bitmap()
				: null;
		}
	}
}

namespace Android
{
	/// <summary>The framework's resource ids the app names.</summary>
	public sealed partial class Resource
	{
		public sealed partial class Drawable
		{
			public const int IcMediaNext = 17301538;
			public const int IcMediaPause = 17301539;
			public const int IcMediaPlay = 17301540;
			public const int IcMediaPrevious = 17301541;
			public const int StatSysHeadset = 17301655;
		}

		public sealed partial class Id
		{
			public const int Home = 16908332;
		}
	}
}
