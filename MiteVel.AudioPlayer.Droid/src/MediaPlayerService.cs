/*
 * Runs audio playback as an Android service over a playlist supplied as JSON, driving one
 * MediaPlayer, a MediaSessionCompat and a media-style notification. A start intent either carries
 * a playlist, an index and a start position, or one of the ACTION_* transport actions sent by the
 * notification buttons. Transport actions are routed through the session's transport controls to
 * MediaSessionCallback, which calls back into PauseMedia, ResumeMedia, SkipToNext or
 * SkipToPrevious. Track changes reset the player and re-prepare it asynchronously, and OnPrepared
 * starts playback once the source is ready. For its lifetime the service holds broadcast receivers
 * for becoming-noisy, notification-dismiss and play-new-audio events, plus a phone-state listener.
 */
using Android;
using Android.OS;
using Android.Content;
using Android.Media;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.Media.Session;
using Newtonsoft.Json;
using Android.Media.Session;
using System;
using Android.Support.V4.Media;
using Android.Graphics;
using Android.App;
using Android.Runtime;
using AndroidX.Core.App;
using MiteVel.AudioPlayer.Droid.Models;
using System.Threading.Tasks;
using AndroidX.Core.Content;
using Android.Telephony;

namespace MiteVel.AudioPlayer.Droid
{
    [Service(Label = "MiteVel.AudioPlayer.Droid.MediaPlayerService")]
    public class MediaPlayerService : Service,
                                      MediaPlayer.IOnCompletionListener,
                                      MediaPlayer.IOnPreparedListener,
                                      MediaPlayer.IOnErrorListener,
                                      MediaPlayer.IOnSeekCompleteListener,
                                      MediaPlayer.IOnInfoListener,
                                      MediaPlayer.IOnBufferingUpdateListener,
                                      AudioManager.IOnAudioFocusChangeListener
    {
        /// <summary>
        /// Raised from OnPrepared after playback has started on a freshly prepared source; the
        /// event args are null.
        /// </summary>
        public event EventHandler<EventArgs> OnMediaPrepared;
        /// <summary>
        /// Raised with the current playlist item on prepare, pause, resume and skip, so listeners
        /// can refresh their view of the active track.
        /// </summary>
        public event EventHandler<AudioItemEventArgs> OnAudioPlayingChanged;

        public static readonly string ACTION_PLAY = "MiteVel.AudioPlayer.Droid.ACTION_PLAY";
        public static readonly string ACTION_PAUSE = "MiteVel.AudioPlayer.Droid.ACTION_PAUSE";
        public static readonly string ACTION_PREVIOUS = "MiteVel.AudioPlayer.Droid.ACTION_PREVIOUS";
        public static readonly string ACTION_NEXT = "MiteVel.AudioPlayer.Droid.ACTION_NEXT";
        public static readonly string ACTION_STOP = "MiteVel.AudioPlayer.Droid.ACTION_STOP";

        /// <summary>
        /// OnStartCommand checks an intent's action against this list to tell notification button
        /// presses, which carry no playlist, apart from start requests, which do.
        /// </summary>
        private static readonly string[] transportControlsActions = new string[]
        {
            ACTION_PLAY,
            ACTION_PAUSE,
            ACTION_PREVIOUS,
            ACTION_NEXT,
            ACTION_STOP,
        };

        /// <summary>
        /// Shared by Notify, Cancel and the delete PendingIntent, so each rebuild replaces the
        /// single notification instead of stacking new ones.
        /// </summary>
        internal static int NOTIFICATION_ID = 101;

        public MediaPlayer mediaPlayer
        {
            get;
            protected set;
        }

        /// <summary>
        /// Start offset in seconds, taken from the start intent. PlayMedia converts it to
        /// milliseconds and then clears it, so only the first play after a start honours it.
        /// </summary>
        private int requestedStartAudioPositionSec { get; set; }

        /// <summary>
        /// Once isServiceStopping is set, these getters return 0 or false instead of touching a
        /// released player.
        /// </summary>
        public int CurrentPosition
        {
            get => isServiceStopping ? 0 : mediaPlayer.CurrentPosition;
        }

        public int Duration
        {
            get => isServiceStopping ? 0 : mediaPlayer.Duration;
        }

        public bool IsPlaying
        {
            get => isServiceStopping ? false : mediaPlayer.IsPlaying;
        }

        /// <summary>
        /// Set by PauseMedia and cleared by PlayMedia and ResumeMedia. SeekTo reads it to decide
        /// whether to also move the resume point.
        /// </summary>
        public bool IsPaused
        {
            get;
            private set;
        }

        /// <summary>
        /// The last percentage reported by OnBufferingUpdate; it stays 0 until the first report
        /// arrives.
        /// </summary>
        public int BufferPercentage
        {
            get;
            private set;
        }

        internal readonly IBinder iBinder;
        internal int currentAudioIndex;
        internal List<AudioItem> playList;
        internal AudioItem activeAudio;
        internal AudioManager audioManager;
        /// <summary>
        /// Milliseconds captured at pause time. ResumeMedia consumes it by seeking there and then
        /// zeroing it.
        /// </summary>
        private int resumePosition;
        /// <summary>
        /// Kept so that RemoveAudioFocus abandons the same request object that was granted on
        /// Android O and later.
        /// </summary>
        private AudioFocusRequestClass audioFocusRequest;
        private BroadcastReceiver becomingNoisyReceiver;
        private BroadcastReceiver notificationDeleted;
        private BroadcastReceiver playNewAudio;
        internal bool ongoingCall;
        /// <summary>
        /// True only while playback is paused because focus was lost. A later Gain therefore
        /// resumes that playback without resuming a pause the user chose.
        /// </summary>
        private bool pausedByFocusLoss;
        private PhoneStateListener phoneStateListener;
        private TelephonyManager telephonyManager;
        public const string PLAYER_NOTIFICATION_DISMISSED = "MiteVel.AudioPlayer.Droid.PLAYER_NOTIFICATION_DISMISSED";
        private const string MEDIA_CHANNEL_ID = "media_playback_channel";
        internal MediaSessionManager mediaSessionManager;
        internal MediaSessionCompat mediaSession;
        internal MediaControllerCompat.TransportControls transportControls;
        private bool isServiceStopping;

        /// <summary>
        /// The receivers and the binder exist from construction. The receivers are registered in
        /// OnCreate and unregistered in OnDestroy, so these three must stay paired.
        /// </summary>
        public MediaPlayerService()
        {
            playNewAudio = new PlayNewAudioBroadcastReceiver(this);
            becomingNoisyReceiver = new BecomingNoisyBroadcastReceiver(this);
            notificationDeleted = new AudioPlayerNotificationDeletedBroadcastReceiver(this);
            iBinder = new LocalBinder(this);
        }

        public override void OnCreate()
        {
            base.OnCreate();

            RegisterPhoneStateListener();
            RegisterBecomingNoisyReceiver();
            RegisterPlayNewAudioReceiver();
            RegisterNotificationDeletedReceiver();
        }

        private void RegisterNotificationDeletedReceiver()
        {
            var intentFilter = new IntentFilter(PLAYER_NOTIFICATION_DISMISSED);
            RegisterReceiver(notificationDeleted, intentFilter);
        }

        public override IBinder OnBind(Intent intent) =>
            iBinder;

        public void OnBufferingUpdate(MediaPlayer mp, int percent) =>
            BufferPercentage = percent;

        /// <summary>
        /// Completion advances to the next track, wrapping at the end of the list; a completion
        /// reported at position 0 does nothing.
        /// </summary>
        public void OnCompletion(MediaPlayer mp)
        {
            if (mp.CurrentPosition > 0)
            {
                SkipToNext();
            }
        }

        /// <summary>
        /// Returning false reports the error as unhandled, which per Android makes MediaPlayer call
        /// OnCompletion next.
        /// </summary>
        public bool OnError(MediaPlayer mp, [GeneratedEnum] MediaError what, int extra)
        {
            switch (what)
            {
                case MediaError.Unknown:
                case MediaError.ServerDied:
                default:
                    break;
            }

            return false;
        }

        public bool OnInfo(MediaPlayer mp, [GeneratedEnum] MediaInfo what, int extra) =>
            false;

        /// <summary>
        /// Reached after the PrepareAsync call in InitMediaPlayer. Playback starts here rather than
        /// in InitMediaPlayer because the source is not ready until now.
        /// </summary>
        public void OnPrepared(MediaPlayer mp)
        {
            PlayMedia();
            OnMediaPrepared?.Invoke(this, null);
            OnAudioPlayingChanged?.Invoke(this, new AudioItemEventArgs(playList[currentAudioIndex]));
        }

        public void OnSeekComplete(MediaPlayer mp)
        {
        }

        /// <summary>
        /// Reuses the existing player when there is one; Reset returns it to the idle state so a
        /// new data source can be set after a previous track. An unusable URL stops the service
        /// instead of preparing.
        /// </summary>
        internal void InitMediaPlayer()
        {
            if (mediaPlayer == null)
            {
                mediaPlayer = new MediaPlayer();
            }

            mediaPlayer.SetOnCompletionListener(this);
            mediaPlayer.SetOnErrorListener(this);
            mediaPlayer.SetOnPreparedListener(this);
            mediaPlayer.SetOnBufferingUpdateListener(this);
            mediaPlayer.SetOnSeekCompleteListener(this);
            mediaPlayer.SetOnInfoListener(this);
            mediaPlayer.Reset();

            mediaPlayer.SetAudioAttributes(new AudioAttributes.Builder()
               .SetContentType(AudioContentType.Music)
               .SetUsage(AudioUsageKind.Media)
               .Build());
            try
            {
                mediaPlayer.SetDataSource(activeAudio.Url);
            }
            catch (System.Exception)
            {
                StopSelf();
                return;
            }
            // Preparation runs in the background and ends in OnPrepared, which starts playback.
            mediaPlayer.PrepareAsync();
        }

        /// <summary>
        /// Guarded so that a call made while already playing changes nothing. Volume is restored to
        /// full because PauseMedia muted it.
        /// </summary>
        public void PlayMedia()
        {
            if (!mediaPlayer.IsPlaying)
            {
                mediaPlayer.SetVolume(1f, 1f);

                BuildNotification(PlaybackStatus.PLAYING);

                // The start offset is in seconds, so a start intent with position 90 seeks to
                // 90000 ms. It is zeroed after starting so that later tracks begin at the top.
                mediaPlayer.SeekTo(requestedStartAudioPositionSec * 1000);
                mediaPlayer.Start();
                requestedStartAudioPositionSec = 0;

                IsPaused = false;

                RequestAudioFocus();
            }
        }

        /// <summary>
        /// Returns quietly when no player exists yet, and calls Stop only while playing.
        /// </summary>
        public void StopMedia()
        {
            if (mediaPlayer == null)
            {
                return;
            }

            if (mediaPlayer.IsPlaying)
            {
                mediaPlayer.Stop();
            }
        }

        /// <summary>
        /// Acts only while playing, so a second pause does not overwrite resumePosition. The volume
        /// is muted before pausing, and the position is saved afterwards for ResumeMedia.
        /// </summary>
        public void PauseMedia()
        {
            if (mediaPlayer.IsPlaying)
            {
                mediaPlayer.SetVolume(0f, 0f);

                BuildNotification(PlaybackStatus.PAUSED);
                IsPaused = true;

                mediaPlayer.Pause();

                resumePosition = mediaPlayer.CurrentPosition;

                OnAudioPlayingChanged?.Invoke(this, new AudioItemEventArgs(playList[currentAudioIndex]));
            }
        }

        /// <summary>
        /// Seeks to the position saved by PauseMedia, or moved by SeekTo while paused, then
        /// restarts. Focus is requested again because it may have been lost during the pause.
        /// </summary>
        public void ResumeMedia()
        {
            if (!mediaPlayer.IsPlaying)
            {
                mediaPlayer.SetVolume(1f, 1f);

                BuildNotification(PlaybackStatus.PLAYING);

                mediaPlayer.SeekTo(resumePosition);
                mediaPlayer.Start();

                IsPaused = false;
                resumePosition = 0;

                OnAudioPlayingChanged?.Invoke(this, new AudioItemEventArgs(playList[currentAudioIndex]));

                RequestAudioFocus();
            }
        }

        /// <summary>
        /// While paused, the target is also stored as the resume point. Without this, ResumeMedia
        /// would seek to resumePosition and jump back to where the pause happened.
        /// </summary>
        public void SeekTo(int position)
        {
            if (IsPaused)
            {
                resumePosition = position;
            }
            mediaPlayer.SeekTo(position);
        }

        /// <summary>
        /// Wraps around: with three items, index 2 goes to 0 and any other index goes up by one.
        /// The old track is stopped and the player re-prepared, so playback restarts through
        /// OnPrepared.
        /// </summary>
        public void SkipToNext()
        {
            if (currentAudioIndex == playList.Count - 1)
            {
                currentAudioIndex = 0;
                activeAudio = playList[currentAudioIndex];
            }
            else
            {
                activeAudio = playList[++currentAudioIndex];
            }

            StopMedia();
            InitMediaPlayer();

            BuildNotification(PlaybackStatus.PLAYING);

            OnAudioPlayingChanged?.Invoke(this, new AudioItemEventArgs(playList[currentAudioIndex]));

            UpdateMetaData();
        }

        /// <summary>
        /// Mirror of SkipToNext: with three items, index 0 goes to 2 and any other index goes down
        /// by one.
        /// </summary>
        public void SkipToPrevious()
        {
            if (currentAudioIndex == 0)
            {
                currentAudioIndex = playList.Count - 1;
                activeAudio = playList[currentAudioIndex];
            }
            else
            {
                activeAudio = playList[--currentAudioIndex];
            }

            StopMedia();
            InitMediaPlayer();

            BuildNotification(PlaybackStatus.PLAYING);

            OnAudioPlayingChanged?.Invoke(this, new AudioItemEventArgs(playList[currentAudioIndex]));

            UpdateMetaData();
        }

        /// <summary>
        /// Android versions before O use the stream-based focus API; O and later use
        /// AudioFocusRequest objects.
        /// </summary>
        private bool UseLegacyAudioFocusRequest { get => Build.VERSION.SdkInt < BuildVersionCodes.O; }

        /// <summary>
        /// Looks up the AudioManager on each call and stores it for RemoveAudioFocus. Returns true
        /// only when focus is granted; OnStartCommand stops the service when it is not.
        /// </summary>
        internal bool RequestAudioFocus()
        {
            audioManager = (AudioManager)Application.Context.GetSystemService(Context.AudioService);

            if (UseLegacyAudioFocusRequest)
            {
                return audioManager.RequestAudioFocus(this, Stream.Music, AudioFocus.Gain) == AudioFocusRequest.Granted;
            }
            else
            {
                audioFocusRequest =
                    new AudioFocusRequestClass
                        .Builder(AudioFocus.Gain)
                        .SetAudioAttributes(new AudioAttributes.Builder()
                            .SetContentType(AudioContentType.Music)
                            .Build())
                        .SetOnAudioFocusChangeListener(this)
                        .Build();

                if (audioManager.RequestAudioFocus(audioFocusRequest) == AudioFocusRequest.Granted)
                {
                    return true;
                }
            }
            return false;
        }

        internal bool RemoveAudioFocus()
        {
            if (UseLegacyAudioFocusRequest)
            {
                // audioManager is null until a RequestAudioFocus call, as after a start that stopped
                // the service at once.
                return audioManager?.AbandonAudioFocus(this) == AudioFocusRequest.Granted;
            }
            else
            {
                return audioManager?.AbandonAudioFocusRequest(audioFocusRequest) == AudioFocusRequest.Granted;
            }
        }

        /// <summary>
        /// Gain creates a player that was never created, resumes only playback that a loss paused,
        /// or lifts a ducked volume. Ducking drops the volume to 10% without pausing.
        /// </summary>
        public void OnAudioFocusChange([GeneratedEnum] AudioFocus focusChange)
        {
            switch (focusChange)
            {
                case AudioFocus.Gain:
                    if (mediaPlayer == null)
                    {
                        InitMediaPlayer();
                    }
                    else if (pausedByFocusLoss)
                    {
                        pausedByFocusLoss = false;
                        ResumeMedia();
                    }
                    else if (mediaPlayer.IsPlaying)
                    {
                        mediaPlayer.SetVolume(1f, 1f);
                    }
                    break;

                // Permanent and transient loss are both handled as a pause; Gain resumes from the
                // saved position only playback that a loss paused, and restores a ducked volume.
                case AudioFocus.Loss:
                    // The or-assignment keeps the flag set if a later loss arrives while playback
                    // is already paused by an earlier one, so the final Gain still resumes.
                    pausedByFocusLoss |= IsPlaying;
                    PauseMedia();
                    break;

                case AudioFocus.LossTransient:
                    pausedByFocusLoss |= IsPlaying;
                    PauseMedia();
                    break;

                case AudioFocus.LossTransientCanDuck:
                    if (mediaPlayer.IsPlaying)
                    {
                        mediaPlayer.SetVolume(0.1f, 0.1f);
                    }
                    break;
            }
        }

        /// <summary>
        /// Two kinds of intent arrive here. Start requests carry AUDIO_LIST JSON, an index and a
        /// start position in seconds. Notification transport actions skip parsing and reuse the
        /// loaded playlist. A null intent counts as a start request; it fails to parse and stops
        /// the service.
        /// </summary>
        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            if (!transportControlsActions.Any(x => x.Equals(intent?.Action)))
            {
                try
                {
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                    {
                        CreateChannel();
                    }

                    // An index outside the playlist, a null list or malformed JSON stops the
                    // service. For example, a two-item list with index 2 fails the range check.
                    currentAudioIndex = intent.GetIntExtra("CURRENT_AUDIO_LIST_INDEX", 0);
                    requestedStartAudioPositionSec = intent.GetIntExtra("CURRENT_AUDIO_POSITION", 0);

                    var serializedAudioList = intent.GetStringExtra("AUDIO_LIST");
                    playList = JsonConvert.DeserializeObject<List<AudioItem>>(serializedAudioList);
                    if (playList != null && currentAudioIndex >= 0 && currentAudioIndex < playList.Count)
                    {
                        activeAudio = playList[currentAudioIndex];
                    }
                    else
                    {
                        StopSelf();
                        return StartCommandResult.NotSticky;
                    }
                }
                catch (System.Exception)
                {
                    StopSelf();
                    return StartCommandResult.NotSticky;
                }
            }

            // Focus is requested before any setup, so a refused request stops the service before
            // any session or player is created.
            if (!RequestAudioFocus())
            {
                StopSelf();
                return StartCommandResult.NotSticky;
            }

            // A null session manager marks the first start; later intents skip setup and go
            // straight to action handling. The session is created before the player so that the
            // notification built from OnPrepared can read its token.
            if (mediaSessionManager == null)
            {
                try
                {
                    InitMediaSession();
                    InitMediaPlayer();
                }
                catch (RemoteException)
                {
                    StopSelf();
                }
                BuildNotification(PlaybackStatus.PLAYING);
            }

            // Routes ACTION_* intents through the session's transport controls, which land in
            // MediaSessionCallback and so reach the same methods that media keys use.
            HandleIncomingActions(intent);

            return base.OnStartCommand(intent, flags, startId);
        }

        /// <summary>
        /// Unbinding releases the session and clears the notification.
        /// </summary>
        public override bool OnUnbind(Intent intent)
        {
            mediaSession?.Release();
            RemoveNotification();
            return base.OnUnbind(intent);
        }

        public override void OnDestroy()
        {
            // Setting isServiceStopping before releasing makes the public getters stop touching
            // the player.
            base.OnDestroy();
            isServiceStopping = true;

            if (mediaPlayer != null)
            {
                StopMedia();
                mediaPlayer.Release();
            }

            RemoveAudioFocus();

            // Passing None stops the call-state listening that RegisterPhoneStateListener began.
            if (phoneStateListener != null)
            {
                telephonyManager.Listen(phoneStateListener, PhoneStateListenerFlags.None);
            }

            RemoveNotification();

            // These calls match the three registrations made in OnCreate.
            UnregisterReceiver(becomingNoisyReceiver);
            UnregisterReceiver(playNewAudio);
            UnregisterReceiver(notificationDeleted);
        }

        internal void RegisterBecomingNoisyReceiver()
        {
            var intentFilter = new IntentFilter(AudioManager.ActionAudioBecomingNoisy);
            RegisterReceiver(becomingNoisyReceiver, intentFilter);
        }

        private void RegisterPlayNewAudioReceiver()
        {
            var intentFilter = new IntentFilter(PlayNewAudioBroadcastReceiver.PlayNewAudioAction);
            RegisterReceiver(playNewAudio, intentFilter);
        }

        /// <summary>
        /// Builds the broadcast sent when the user dismisses the notification. CancelCurrent
        /// replaces any earlier PendingIntent with this request code.
        /// </summary>
        private Android.App.PendingIntent CreateNotificationDeletedIntent()
        {
            var playBackIntent = new Intent(ApplicationContext, typeof(AudioPlayerNotificationDeletedBroadcastReceiver));
            playBackIntent.SetAction(PLAYER_NOTIFICATION_DISMISSED);
            return Android.App.PendingIntent.GetBroadcast(ApplicationContext, NOTIFICATION_ID, playBackIntent, PendingIntentFlags.CancelCurrent);
        }

        internal void RegisterPhoneStateListener()
        {
            telephonyManager = (TelephonyManager)Application.Context.GetSystemService(Context.TelephonyService);
            phoneStateListener = new AudioPlayerPhoneStateListener(this);
            telephonyManager.Listen(phoneStateListener, PhoneStateListenerFlags.CallState);
        }

        /// <summary>
        /// Returns early on a second call. The flags let the session receive transport controls and
        /// media buttons, and the callback forwards them to this service.
        /// </summary>
        internal void InitMediaSession()
        {
            if (mediaSessionManager != null)
            {
                return;
            }

            mediaSessionManager = (MediaSessionManager)Application.Context.GetSystemService(Context.MediaSessionService);

            mediaSession = new MediaSessionCompat(ApplicationContext, "AudioPlayer");

            transportControls = mediaSession.Controller.GetTransportControls();

            mediaSession.Active = true;
            mediaSession.SetFlags((int)MediaSessionFlags.HandlesTransportControls | (int)MediaSessionFlags.HandlesMediaButtons);

            UpdateMetaData();

            mediaSession.SetCallback(new MediaSessionCallback(this));
        }

        /// <summary>
        /// Artwork is downloaded off the calling thread, and the metadata is set in a continuation
        /// on the caller's synchronization context. A failed download leaves the album art null,
        /// but artist and title are still set.
        /// </summary>
        internal void UpdateMetaData()
        {
            Task.Run(async () => await DownloadImage(activeAudio.ArtworkUrl)).ContinueWith((task) =>
            {
                MediaMetadataCompat metadata =
                    new MediaMetadataCompat
                        .Builder()
                        .PutBitmap(MediaMetadataCompat.MetadataKeyAlbumArt, task.IsFaulted ? null : task.Result)
                        .PutString(MediaMetadataCompat.MetadataKeyArtist, activeAudio.Artist)
                        .PutString(MediaMetadataCompat.MetadataKeyTitle, activeAudio.Title)
                        .Build();
                mediaSession.SetMetadata(metadata);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Uses the same download-then-continue pattern as UpdateMetaData: each call downloads the
        /// artwork again and posts a fresh notification when it arrives.
        /// </summary>
        internal void BuildNotification(PlaybackStatus playbackStatus)
        {
            Task.Run(async () => await DownloadImage(activeAudio.ArtworkUrl)).ContinueWith((task) =>
            {
                BuildNotificationInternal(playbackStatus, task.IsFaulted ? null : task.Result);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// A null or empty byte array yields null instead of a decode attempt.
        /// </summary>
        internal async Task<Bitmap> DownloadImage(string url)
        {
            byte[] imageBytes = await ImageUtility.GetImageArrayFromUrl(url);
            if ((imageBytes?.Length ?? 0) == 0)
            {
                return null;
            }
            return BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
        }

        /// <summary>
        /// Picks the middle button from the status. PLAYING shows pause and sends ACTION_PAUSE;
        /// PAUSED shows play and sends ACTION_PLAY. Any other status keeps the pause icon with no
        /// action.
        /// </summary>
        private void BuildNotificationInternal(PlaybackStatus playbackStatus, Bitmap largeIcon)
        {
            var notificationAction = Android.Resource.Drawable.IcMediaPause;
            Android.App.PendingIntent playPauseAction = null;

            if (playbackStatus == PlaybackStatus.PLAYING)
            {
                notificationAction = Android.Resource.Drawable.IcMediaPause;
                playPauseAction = PlaybackAction((int)PlaybackActions.Pause);
            }
            else if (playbackStatus == PlaybackStatus.PAUSED)
            {
                notificationAction = Android.Resource.Drawable.IcMediaPlay;
                playPauseAction = PlaybackAction((int)PlaybackActions.Play);
            }

            var notificationIntent = new Intent(this, typeof(AudioPlayerActivity));

            var flags = PendingIntentFlags.UpdateCurrent;
            var pendingNotificationIntent = Android.App.PendingIntent.GetActivity(this, 0, notificationIntent, flags);


            // The three AddAction calls become indexes 0, 1 and 2 in order, and
            // SetShowActionsInCompactView shows those in the collapsed view, so reordering them
            // changes which buttons appear there. Title and artist are read from the playlist at
            // currentAudioIndex.
            NotificationCompat.Builder builder = new NotificationCompat.Builder(ApplicationContext, MEDIA_CHANNEL_ID)
                .SetShowWhen(false)
                .SetOngoing(false)
                .SetContentIntent(pendingNotificationIntent)
                .SetStyle(new AndroidX.Media.App.NotificationCompat.MediaStyle()
                    .SetMediaSession(mediaSession.SessionToken)
                    .SetShowActionsInCompactView(0, 1, 2))
                .SetColor(ContextCompat.GetColor(this, Resource.Color.accent_material_light))
                .SetLargeIcon(largeIcon)
                .SetSmallIcon(Android.Resource.Drawable.StatSysHeadset)
                .SetContentText(playList[currentAudioIndex].Artist)
                .SetContentTitle(playList[currentAudioIndex].Title)
                .SetContentInfo(playList[currentAudioIndex].Title)
                .AddAction(Android.Resource.Drawable.IcMediaPrevious, "previous", PlaybackAction((int)PlaybackActions.Previous))
                .AddAction(notificationAction, "pause", playPauseAction)
                .AddAction(Android.Resource.Drawable.IcMediaNext, "next", PlaybackAction((int)PlaybackActions.Next))
                .SetDeleteIntent(CreateNotificationDeletedIntent());

            // Notifying with NOTIFICATION_ID replaces the previous notification.
            var manager = (NotificationManager)Application.Context.GetSystemService(NotificationService);
            manager.Notify(NOTIFICATION_ID, builder.Build());
        }

        internal void RemoveNotification()
        {
            var manager = (NotificationManager)Application.Context.GetSystemService(NotificationService);
            manager.Cancel(NOTIFICATION_ID);
        }

        /// <summary>
        /// The action number doubles as the PendingIntent request code. Each intent targets this
        /// service, so a tap reaches OnStartCommand. An unknown number returns null.
        /// </summary>
        private Android.App.PendingIntent PlaybackAction(int actionNumber)
        {
            var playbackAction = new Intent(this, typeof(MediaPlayerService));
            switch (actionNumber)
            {
                case (int)PlaybackActions.Play:
                    playbackAction.SetAction(ACTION_PLAY);
                    return Android.App.PendingIntent.GetService(this, actionNumber, playbackAction, 0);

                case (int)PlaybackActions.Pause:
                    playbackAction.SetAction(ACTION_PAUSE);
                    return Android.App.PendingIntent.GetService(this, actionNumber, playbackAction, 0);

                case (int)PlaybackActions.Next:
                    playbackAction.SetAction(ACTION_NEXT);
                    return Android.App.PendingIntent.GetService(this, actionNumber, playbackAction, 0);

                case (int)PlaybackActions.Previous:
                    playbackAction.SetAction(ACTION_PREVIOUS);
                    return Android.App.PendingIntent.GetService(this, actionNumber, playbackAction, 0);

                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Action names are compared case-insensitively; null intents, null actions and unknown
        /// actions do nothing.
        /// </summary>
        private void HandleIncomingActions(Intent playbackAction)
        {
            if (playbackAction == null || playbackAction.Action == null)
            {
                return;
            }

            if (playbackAction.Action.Equals(ACTION_PLAY, System.StringComparison.InvariantCultureIgnoreCase))
            {
                transportControls.Play();
            }
            else if (playbackAction.Action.Equals(ACTION_PAUSE, System.StringComparison.InvariantCultureIgnoreCase))
            {
                transportControls.Pause();
            }
            else if (playbackAction.Action.Equals(ACTION_NEXT, System.StringComparison.InvariantCultureIgnoreCase))
            {
                transportControls.SkipToNext();
            }
            else if (playbackAction.Action.Equals(ACTION_PREVIOUS, System.StringComparison.InvariantCultureIgnoreCase))
            {
                transportControls.SkipToPrevious();
            }
            else if (playbackAction.Action.Equals(ACTION_STOP, System.StringComparison.InvariantCultureIgnoreCase))
            {
                transportControls.Stop();
            }
        }

        /// <summary>
        /// Channel importance is Low on Android N and later and None before that. The channel
        /// itself is only created on O and later, where channels exist.
        /// </summary>
        private void CreateChannel()
        {
            string id = MEDIA_CHANNEL_ID;
            string name = "Media playback";
            string description = "Media playback controls";
            var importance =
                (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                ? NotificationImportance.Low
                : NotificationImportance.None;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {

                var mChannel = new NotificationChannel(id, name, importance)
                {
                    Description = description
                };
                mChannel.SetShowBadge(false);
                mChannel.LockscreenVisibility = NotificationVisibility.Public;

                var manager = (NotificationManager)Application.Context.GetSystemService(NotificationService);
                manager.CreateNotificationChannel(mChannel);
            }
        }
    }
}
