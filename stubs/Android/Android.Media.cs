// Stand-in for Mono.Android's Android.Media (MediaPlayer, AudioManager and its focus requests, AudioAttributes) and Android.Media.Session: a player that plays nothing but reads its source, takes the duration from a WAV header, and reports position, completion and errors as time passes.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;

namespace Android.Media
{
	public enum MediaError
	{
		Unknown = 1,
		ServerDied = 100,
		Io = -1004,
		Unsupported = -1010
	}

	public enum MediaInfo
	{
		Unknown = 1
	}

	public enum AudioContentType
	{
		Unknown = 0,
		Speech = 1,
		Music = 2
	}

	public enum AudioUsageKind
	{
		Unknown = 0,
		Media = 1
	}

	public enum Stream
	{
		Music = 3
	}

	public enum AudioFocus
	{
		LossTransientCanDuck = -3,
		LossTransient = -2,
		Loss = -1,
		None = 0,
		Gain = 1
	}

	public enum AudioFocusRequest
	{
		Failed = 0,
		Granted = 1
	}

	public sealed class AudioAttributes : Java.Lang.Object
	{
		private AudioAttributes() { }

		public AudioContentType ContentType { get; private set; }
		public AudioUsageKind Usage { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			private readonly AudioAttributes _Attributes = new AudioAttributes();

			public Builder SetContentType(AudioContentType contentType) { _Attributes.ContentType = contentType; return this; }
			public Builder SetUsage(AudioUsageKind usage) { _Attributes.Usage = usage; return this; }
			public AudioAttributes Build() => _Attributes;
		}
	}

	/// <summary>Android's AudioFocusRequest (bound as AudioFocusRequestClass beside the AudioFocusRequest result enum).</summary>
	public sealed class AudioFocusRequestClass : Java.Lang.Object
	{
		private AudioFocusRequestClass() { }

		public AudioFocus FocusGain { get; private set; }
		public AudioAttributes AudioAttributes { get; private set; }
		internal AudioManager.IOnAudioFocusChangeListener Listener { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			private readonly AudioFocusRequestClass _Request = new AudioFocusRequestClass();

			public Builder(AudioFocus focusGain)
			{
				_Request.FocusGain = focusGain;
			}

			public Builder SetAudioAttributes(AudioAttributes attributes) { _Request.AudioAttributes = attributes; return this; }
			public Builder SetOnAudioFocusChangeListener(AudioManager.IOnAudioFocusChangeListener listener) { _Request.Listener = listener; return this; }
			public AudioFocusRequestClass Build() => _Request;
		}
	}

	/// <summary>The device's audio focus: the app is the only one playing, so each request is granted and its listener holds the focus until abandoned.</summary>
	public class AudioManager : Java.Lang.Object
	{
		public const string ActionAudioBecomingNoisy = "android.media.AUDIO_BECOMING_NOISY";

		public interface IOnAudioFocusChangeListener
		{
			void OnAudioFocusChange([GeneratedEnum] AudioFocus focusChange);
		}

		/// <summary>The listener holding the audio focus, if any.</summary>
		public IOnAudioFocusChangeListener FocusHolder { get; private set; }

		public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint)
		{
			FocusHolder = l;
			return AudioFocusRequest.Granted;
		}

		public AudioFocusRequest RequestAudioFocus(AudioFocusRequestClass focusRequest) =>
			RequestAudioFocus(focusRequest.Listener, Stream.Music, focusRequest.FocusGain);

		public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener l)
		{
			if (FocusHolder == l)
				FocusHolder = null;
			return AudioFocusRequest.Granted;
		}

		public AudioFocusRequest AbandonAudioFocusRequest(AudioFocusRequestClass focusRequest) => AbandonAudioFocus(focusRequest.Listener);
	}

	/// <summary>
	/// Android's player state machine on a device that plays nothing: PrepareAsync reads the source
	/// (a file path or an http(s) address) and takes the duration from its WAV header; once started
	/// the position follows the clock, and completion comes when it reaches the duration. Listener
	/// calls come on the main looper. A source that cannot be read or decoded is reported through
	/// OnError (then OnCompletion, unless OnError returns true), as are start, pause, stop and
	/// seekTo in a state that does not allow them (what -38).
	/// </summary>
	public class MediaPlayer : Java.Lang.Object
	{
		public interface IOnCompletionListener { void OnCompletion(MediaPlayer mp); }
		public interface IOnPreparedListener { void OnPrepared(MediaPlayer mp); }
		public interface IOnErrorListener { bool OnError(MediaPlayer mp, [GeneratedEnum] MediaError what, int extra); }
		public interface IOnSeekCompleteListener { void OnSeekComplete(MediaPlayer mp); }
		public interface IOnInfoListener { bool OnInfo(MediaPlayer mp, [GeneratedEnum] MediaInfo what, int extra); }
		public interface IOnBufferingUpdateListener { void OnBufferingUpdate(MediaPlayer mp, int percent); }

		private enum State { Idle, Initialized, Preparing, Prepared, Started, Paused, Stopped, PlaybackCompleted, Error, End }

		private const int InvalidOperation = -38;
		private static readonly HttpClient Http = new HttpClient();

		private readonly object _Lock = new object();
		private State _State = State.Idle;
		private string _Source;
		private int _Duration;
		private int _Position;
		private long _StartedAt;
		/// <summary>Bumped by every change that makes scheduled preparation or completion stale.</summary>
		private int _Generation;

		private IOnCompletionListener _OnCompletion;
		private IOnPreparedListener _OnPrepared;
		private IOnErrorListener _OnError;
		private IOnSeekCompleteListener _OnSeekComplete;
		private IOnBufferingUpdateListener _OnBufferingUpdate;

		public AudioAttributes AudioAttributes { get; private set; }

		public void SetOnCompletionListener(IOnCompletionListener listener) => _OnCompletion = listener;
		public void SetOnPreparedListener(IOnPreparedListener listener) => _OnPrepared = listener;
		public void SetOnErrorListener(IOnErrorListener listener) => _OnError = listener;
		public void SetOnSeekCompleteListener(IOnSeekCompleteListener listener) => _OnSeekComplete = listener;
		public void SetOnBufferingUpdateListener(IOnBufferingUpdateListener listener) => _OnBufferingUpdate = listener;
		/// <summary>This player has no info to report.</summary>
		public void SetOnInfoListener(IOnInfoListener listener) { }

		public void SetAudioAttributes(AudioAttributes attributes) => AudioAttributes = attributes;

		/// <summary>Nothing is heard, so the volume changes nothing.</summary>
		public void SetVolume(float leftVolume, float rightVolume) { }

		public bool IsPlaying
		{
			get { lock (_Lock) return _State == State.Started; }
		}

		public int CurrentPosition
		{
			get { lock (_Lock) return Position(); }
		}

		/// <summary>0 until prepared.</summary>
		public int Duration
		{
			get { lock (_Lock) return _State >= State.Prepared && _State <= State.PlaybackCompleted ? _Duration : 0; }
		}

		private int Position() => _State == State.Started ? (int)Math.Min(_Duration, _Position + Environment.TickCount64 - _StartedAt) : _Position;

		public void Reset()
		{
			lock (_Lock)
			{
				_State = State.Idle;
				_Source = null;
				_Duration = _Position = 0;
				_Generation++;
			}
		}

		public void Release()
		{
			lock (_Lock)
			{
				_State = State.End;
				_Generation++;
			}
		}

		public void SetDataSource(string path)
		{
			lock (_Lock)
			{
				if (_State != State.Idle)
					throw new Java.Lang.IllegalStateException();
				_Source = path;
				_State = State.Initialized;
			}
		}

		public void PrepareAsync()
		{
			int generation;
			string source;
			lock (_Lock)
			{
				if (_State != State.Initialized && _State != State.Stopped)
					throw new Java.Lang.IllegalStateException();
				_State = State.Preparing;
				generation = ++_Generation;
				source = _Source;
			}
			Task.Run(async () =>
			{
				int? duration = null;
				var error = MediaError.Io;
				try
				{
					duration = WavDuration(await Read(source));
					error = MediaError.Unsupported;
				}
				catch (Exception ex)
				{
					Android.Util.Log.Warn("MediaPlayer", $"{source}: {ex.Message}");
				}
				Looper.MainLooper.Post(() =>
				{
					lock (_Lock)
					{
						if (generation != _Generation)
							return;
						_State = duration == null ? State.Error : State.Prepared;
						_Duration = duration ?? 0;
						_Position = 0;
					}
					if (duration == null)
					{
						Fail(MediaError.Unknown, (int)error);
						return;
					}
					_OnBufferingUpdate?.OnBufferingUpdate(this, 100);
					_OnPrepared?.OnPrepared(this);
				});
			});
		}

		public void Start()
		{
			lock (_Lock)
			{
				if (!Allowed("start", State.Prepared, State.Started, State.Paused, State.PlaybackCompleted) || _State == State.Started)
					return;
				if (_State == State.PlaybackCompleted)
					_Position = 0;
				_State = State.Started;
				ScheduleCompletion();
			}
		}

		public void Pause()
		{
			lock (_Lock)
			{
				if (!Allowed("pause", State.Started, State.Paused) || _State == State.Paused)
					return;
				_Position = Position();
				_State = State.Paused;
				_Generation++;
			}
		}

		public void Stop()
		{
			lock (_Lock)
			{
				if (!Allowed("stop", State.Prepared, State.Started, State.Paused, State.Stopped, State.PlaybackCompleted))
					return;
				_State = State.Stopped;
				_Position = 0;
				_Generation++;
			}
		}

		public void SeekTo(int msec)
		{
			lock (_Lock)
			{
				if (!Allowed("seekTo", State.Prepared, State.Started, State.Paused, State.PlaybackCompleted))
					return;
				_Position = Math.Clamp(msec, 0, _Duration);
				if (_State == State.Started)
					ScheduleCompletion();
			}
			Looper.MainLooper.Post(() => _OnSeekComplete?.OnSeekComplete(this));
		}

		/// <summary>Inside the lock: from the current position, completion is due after what is left.</summary>
		private void ScheduleCompletion()
		{
			var generation = ++_Generation;
			_StartedAt = Environment.TickCount64;
			Looper.MainLooper.Post(() =>
			{
				lock (_Lock)
				{
					if (generation != _Generation || _State != State.Started)
						return;
					_Position = _Duration;
					_State = State.PlaybackCompleted;
				}
				_OnCompletion?.OnCompletion(this);
			}, _Duration - _Position);
		}

		/// <summary>Inside the lock: a call in a state that does not allow it moves to Error and is reported.</summary>
		private bool Allowed(string call, params State[] states)
		{
			if (Array.IndexOf(states, _State) >= 0)
				return true;
			Android.Util.Log.Error("MediaPlayer", $"{call} called in state {_State}");
			_State = State.Error;
			_Generation++;
			Looper.MainLooper.Post(() => Fail((MediaError)InvalidOperation, 0));
			return false;
		}

		private void Fail(MediaError what, int extra)
		{
			if (_OnError?.OnError(this, what, extra) != true)
				_OnCompletion?.OnCompletion(this);
		}

		private static async Task<byte[]> Read(string source)
		{
			if (Uri.TryCreate(source, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
				return await Http.GetByteArrayAsync(uri);
			return await File.ReadAllBytesAsync(uri?.IsFile == true ? uri.LocalPath : source);
		}

		/// <summary>Milliseconds of sound in a RIFF WAVE file (data size over byte rate); null for anything else.</summary>
		private static int? WavDuration(byte[] data)
		{
			if (data.Length < 12 || Encoding.ASCII.GetString(data, 0, 4) != "RIFF" || Encoding.ASCII.GetString(data, 8, 4) != "WAVE")
				return null;
			var byteRate = 0;
			for (var offset = 12; offset + 8 <= data.Length;)
			{
				var chunk = Encoding.ASCII.GetString(data, offset, 4);
				var size = BitConverter.ToInt32(data, offset + 4);
				if (chunk == "fmt " && size >= 12)
					byteRate = BitConverter.ToInt32(data, offset + 16);
				else if (chunk == "data" && byteRate > 0)
					return (int)(Math.Min(size, data.Length - offset - 8) * 1000L / byteRate);
				offset += 8 + size + (size & 1);
			}
			return null;
		}
	}
}

namespace Android.Media.Session
{
	[Flags]
	public enum MediaSessionFlags
	{
		HandlesMediaButtons = 1,
		HandlesTransportControls = 2
	}

	public class MediaSessionManager : Java.Lang.Object
	{
	}
}
