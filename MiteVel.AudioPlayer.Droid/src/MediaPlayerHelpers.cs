/*
 * Adapts Android playback plumbing to MediaPlayerService and the player activity.
 * MediaSessionCallback turns media-session commands and hardware media-key intents into calls on
 * the service's pause, resume, skip and notification methods. LastPlayedAudioMessageHandler
 * unpacks an id and a position in seconds from a Message bundle and raises them as an event on its
 * looper's thread. UnhiddenMediaController keeps its controls on screen by ignoring ordinary hide
 * requests, and closes its host activity on Back.
 */
using static Android.Media.MediaPlayer;
using Android.Media;
using Android.Content;
using Android.OS;
using Android.Support.V4.Media.Session;
using Android.Telephony;
using Android.Widget;
using Android.Views;
using Android.App;
using System;
using AndroidX.Core.Content;
using AndroidX.Media.App;
using MiteVel.AudioPlayer.Models;
using MiteVel.Core;

namespace MiteVel.AudioPlayer.Droid
{
    internal class MediaSessionCallback : MediaSessionCompat.Callback
    {
        private readonly MediaPlayerService mediaPlayerService;

        public MediaSessionCallback(MediaPlayerService mediaPlayerService)
        {
            this.mediaPlayerService = mediaPlayerService;
        }

        public override void OnPlay()
        {
            mediaPlayerService.ResumeMedia();
            base.OnPlay();
        }

        public override void OnPause()
        {
            mediaPlayerService.PauseMedia();
            base.OnPause();
        }

        public override void OnSkipToNext()
        {
            mediaPlayerService.SkipToNext();
            base.OnSkipToNext();
        }

        public override void OnSkipToPrevious()
        {
            mediaPlayerService.SkipToPrevious();
            base.OnSkipToPrevious();
        }

        /// <summary>
        /// Stop removes the notification before ending the service; the service's OnDestroy then
        /// releases the player, abandons focus and unregisters its receivers.
        /// </summary>
        public override void OnStop()
        {
            mediaPlayerService.RemoveNotification();
            mediaPlayerService.StopSelf();
            base.OnStop();
        }

        public override void OnSeekTo(long position)
        {
            base.OnSeekTo(position);
        }

        /// <summary>
        /// Only ACTION_MEDIA_BUTTON intents are decoded. The key code picks the service call, and
        /// keys not listed fall through untouched. The base handler is still called for every
        /// intent.
        /// </summary>
        public override bool OnMediaButtonEvent(Intent mediaButtonEvent)
        {
            if (mediaButtonEvent.Action == Intent.ActionMediaButton)
            {
                KeyEvent keyEvent = (KeyEvent)mediaButtonEvent.GetParcelableExtra(Intent.ExtraKeyEvent);
                switch (keyEvent.KeyCode)
                {
                    // The stop key pauses rather than stops, so the service and its notification
                    // stay alive.
                    case Keycode.MediaPause:
                    case Keycode.MediaStop:
                        mediaPlayerService.PauseMedia();
                        break;
                    // Play/pause and play keys both resume, so neither of them pauses playback.
                    case Keycode.MediaPlayPause:
                    case Keycode.MediaPlay:
                        mediaPlayerService.ResumeMedia();
                        break;
                    case Keycode.MediaNext:
                    case Keycode.NavigateNext:
                    case Keycode.MediaSkipForward:
                        mediaPlayerService.SkipToNext();
                        break;
                    case Keycode.MediaPrevious:
                    case Keycode.NavigatePrevious:
                    case Keycode.MediaSkipBackward:
                        mediaPlayerService.SkipToPrevious();
                        break;
                }
            }
            return base.OnMediaButtonEvent(mediaButtonEvent);
        }
    }

    public class LastPlayedAudioMessageHandler : Handler
    {
        public event EventHandler<LastPlayedAudioEventArgs> OnMessageReceived;

        public const string IdKey = "IdKey";
        public const string TimeSecKey = "TimeSecKey";

        public LastPlayedAudioMessageHandler(Android.OS.Looper looper) : base(looper)
        {
        }

        /// <summary>
        /// A bundle missing either key yields a null id or a position of 0 seconds, since those are
        /// the Bundle getters' defaults.
        /// </summary>
        public override void HandleMessage(Message msg)
        {
            var id = msg.Data.GetString(IdKey);
            var timeSec = msg.Data.GetInt(TimeSecKey);

            OnMessageReceived?.Invoke(this, new LastPlayedAudioEventArgs(id, timeSec));
            base.HandleMessage(msg);
        }

        public class LastPlayedAudioEventArgs : EventArgs
        {
            public LastPlayedAudioPosition Details { get; private set; }
            public LastPlayedAudioEventArgs(string id, int timeSec)
            {
                Details = new LastPlayedAudioPosition() { Id = id, TimeSec = timeSec };
            }
        }
    }

    public class UnhiddenMediaController : MediaController
    {
        /// <summary>
        /// The false argument is Android MediaController's useFastForward flag, so no fast-forward
        /// or rewind buttons are shown.
        /// </summary>
        public UnhiddenMediaController(Context context)
            : base(context, false)
        {
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Back calls base.Hide directly because the overridden Hide does nothing, then
            // finishes the host activity. Context must be an Activity or the cast throws.
            if (e.KeyCode == Keycode.Back)
            {
                base.Hide();
                ((Activity)Context).Finish();
            }
            return base.DispatchKeyEvent(e);
        }

        /// <summary>
        /// Left empty so that the controller's own timeout and touch handling cannot hide the
        /// controls; only the Back path above hides them.
        /// </summary>
        public override void Hide()
        {
        }
    }
}
