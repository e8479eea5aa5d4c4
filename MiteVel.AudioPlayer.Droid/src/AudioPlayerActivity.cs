/*
 * Hosts the playback screen. It starts and binds MediaPlayerService with the playlist, index and
 * position from its launching Intent, or broadcasts them when a service is already bound. It then
 * drives that service through a MediaController by implementing IMediaPlayerControl. Once
 * connected, the service's prepared event sets up the controller a single time and its
 * track-change event refreshes the artwork. Two Messengers from the Intent carry results back:
 * position reads report the audio id and seconds, and destroying the screen sends a completion
 * message.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using System.Threading.Tasks;
using Android.Views;
using Xamarin.Essentials;
using static MiteVel.AudioPlayer.Droid.LastPlayedAudioMessageHandler;

namespace MiteVel.AudioPlayer.Droid
{
    /// <summary>
    /// Because orientation and screen size changes are declared here, rotation does not recreate
    /// the activity, so the binding and the prepared controller survive it.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.AudioPlayer", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, LaunchMode = LaunchMode.SingleTask)]
    public class AudioPlayerActivity : AppCompatActivity, Android.Widget.MediaController.IMediaPlayerControl
    {
        #region Constants

        /// <summary>
        /// Action of the broadcast that StartPlayingAudio sends when a service is already bound; it
        /// carries the same index, position and list extras as the service start Intent.
        /// </summary>
        public const string BROADCAST_PLAY_NEW_AUDIO = "BROADCAST_PLAY_NEW_AUDIO";

        #endregion

        #region Fields

        /// <summary>
        /// Created in OnCreate; player and serviceBound read through it, so neither is usable
        /// before then.
        /// </summary>
        private MediaPlayerServiceConnection serviceConnection;
        /// <summary>
        /// Made in the constructor, so the receiver's static activity reference is already set when
        /// OnCreate registers it.
        /// </summary>
        private AudioPlayerNotificationDeletedBroadcastReceiver playerNotificationDeleted;

        private Messenger playbackMessenger;
        private Messenger completionMessenger;

        internal UnhiddenMediaController mediaController;
        private ImageView imageView;

        #endregion

        #region Properties

        /// <summary>
        /// Read through the connection on every access; the controller only gets this activity as
        /// its player in Player_OnMediaPrepared, whose handler is subscribed in
        /// OnMediaServiceConnected.
        /// </summary>
        private MediaPlayerService player
        {
            get
            {
                return serviceConnection.Player;
            }
        }

        /// <summary>
        /// Null while serviceConnection is unset; the setter dereferences both the connection and
        /// the value, so it needs a created connection and a non-null argument.
        /// </summary>
        private bool? serviceBound
        {
            get
            {
                return serviceConnection?.IsConnected;
            }
            set
            {
                serviceConnection.IsConnected = value.Value;
            }
        }

        #endregion

        /// <summary>
        /// Returning true from these three lets the MediaController enable its pause and seek
        /// controls.
        /// </summary>
        public bool CanPause()
        {
            return true;
        }

        public bool CanSeekBackward()
        {
            return true;
        }

        public bool CanSeekForward()
        {
            return true;
        }

        public int AudioSessionId
        {
            get
            {
                return 0;
            }
        }

        public int BufferPercentage
        {
            get
            {
                return player.BufferPercentage;
            }
        }

        /// <summary>
        /// Reading the position also reports it, so each time the controller reads it to update its
        /// progress, the current audio id and whole seconds go out through playbackMessenger.
        /// </summary>
        public int CurrentPosition
        {
            get
            {
                InformCurrentAudioAndPosition(player.activeAudio.Id, player.CurrentPosition);
                return player.CurrentPosition;
            }
        }

        public int Duration
        {
            get
            {
                return player.Duration;
            }
        }

        private bool IsPaused
        {
            get
            {
                return player.IsPaused;
            }
        }

        public bool IsPlaying
        {
            get
            {
                return player.IsPlaying;
            }
        }

        /// <summary>
        /// Set by the first prepared event after the controller is attached and shown; later
        /// prepared events skip that setup.
        /// </summary>
        public bool AreMediaControlsPrepared { get; private set; }

        public AudioPlayerActivity()
            :base()
        {
            playerNotificationDeleted = new AudioPlayerNotificationDeletedBroadcastReceiver(this);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme is applied before the content view so the layout inflates with the player
            // style.
            this.SetTheme(Resource.Style.AppTheme_AudioPlayer);
            SetContentView(Resource.Layout.activity_audio_player);

            base.OnCreate(savedInstanceState);

            // The connection must exist before StartPlayingAudio binds with it; binding reports
            // back on the main thread only after OnCreate returns, so the controller made below is
            // ready before service events are subscribed.
            serviceConnection = new MediaPlayerServiceConnection(this);

            StartPlayingAudio();
            
            imageView = FindViewById<ImageView>(Resource.Id.audioImage);

            mediaController = new UnhiddenMediaController(this);
            mediaController.NextClick += MediaController_NextClick;
            mediaController.PreviousClick += MediaController_PreviousClick;

            //Receiving messenger from LastPlayedAudioMessageHandler
            playbackMessenger = (Messenger)Intent.Extras.Get("CURRENT_PLAYBACK_MESSENGER");
            // Both messengers come from DroidAudioPlayerService.PlayAudio; playbackMessenger
            // carries position reports and completionMessenger the close notice. If an extra is
            // absent, the messenger is null and the send that uses it throws inside a catch that
            // ignores it.
            completionMessenger = (Messenger)Intent.Extras.Get("COMPLETION_MESSENGER");

            // Registered here and unregistered in OnDestroy; while registered, a dismissed player
            // notification finishes this activity.
            RegisterNotificationDeletedReceiver();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Home (up) item closes the screen; the resulting OnDestroy stops a bound service
            // and sends the completion message.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public void Pause()
        {
            player.PauseMedia();
        }

        public void SeekTo(int pos)
        {
            player.SeekTo(pos);
        }

        /// <summary>
        /// With no bound service, the launch extras go to the service in a start Intent, with index
        /// and position defaulting to 0. Otherwise the same extras are broadcast under
        /// BROADCAST_PLAY_NEW_AUDIO.
        /// </summary>
        public void StartPlayingAudio()
        {
            if (!serviceBound.HasValue || !serviceBound.Value)
            {
                Intent playerIntent = new Intent(this, typeof(MediaPlayerService));
                playerIntent.PutExtra("CURRENT_AUDIO_LIST_INDEX", Intent.GetIntExtra("CURRENT_AUDIO_LIST_INDEX", 0));
                playerIntent.PutExtra("AUDIO_LIST", Intent.GetStringExtra("AUDIO_LIST"));
                playerIntent.PutExtra("CURRENT_AUDIO_POSITION", Intent.GetIntExtra("CURRENT_AUDIO_POSITION", 0));
                // The service is started as well as bound, so unbinding alone does not end it;
                // OnDestroy calls StopSelf explicitly.
                StartService(playerIntent);

                BindService(playerIntent, serviceConnection, Bind.AutoCreate);
            }
            else
            {
                Intent broadcastIntentMessage = new Intent(BROADCAST_PLAY_NEW_AUDIO);
                broadcastIntentMessage.PutExtra("CURRENT_AUDIO_LIST_INDEX", Intent.GetIntExtra("CURRENT_AUDIO_LIST_INDEX", 0));
                broadcastIntentMessage.PutExtra("CURRENT_AUDIO_POSITION", Intent.GetIntExtra("CURRENT_AUDIO_POSITION", 0));
                broadcastIntentMessage.PutExtra("AUDIO_LIST", Intent.GetStringExtra("AUDIO_LIST"));

                SendBroadcast(broadcastIntentMessage);
            }
        }

        /// <summary>
        /// Subscribes the two service events; OnDestroy detaches the same handlers before
        /// unbinding.
        /// </summary>
        public void OnMediaServiceConnected()
        {
            player.OnMediaPrepared += Player_OnMediaPrepared;
            player.OnAudioPlayingChanged += Player_OnAudioPlayingChanged;
        }

        /// <summary>
        /// Called for the controller's play button: a paused track resumes, and any other state
        /// goes through PlayMedia.
        /// </summary>
        public void Start()
        {
            if (IsPaused)
            {
                player.ResumeMedia();
            }
            else
            {
                player.PlayMedia();
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutBoolean("ServiceState", serviceBound.Value);
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            // OnRestoreInstanceState runs after OnCreate, so the saved flag is copied onto the
            // connection created there.
            serviceBound = savedInstanceState.GetBoolean("ServiceState");
        }

        protected override void OnResume()
        {
            // The controller hides after a timeout, so it is shown again whenever the screen
            // returns to the foreground.
            mediaController.Show();
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // The notification is removed on any destroy once the service has connected, even when
            // it is no longer bound.
            player?.RemoveNotification();
            UnregisterReceiver(playerNotificationDeleted);
            // The handlers are detached and the service stopped only when bound, so a destroyed
            // screen does not leave playback running.
            if (serviceBound == true)
            {
                serviceConnection.Player.OnMediaPrepared -= Player_OnMediaPrepared;
                serviceConnection.Player.OnAudioPlayingChanged -= Player_OnAudioPlayingChanged;
                UnbindService(serviceConnection);
                //service is active
                player.StopSelf();
            }

            // Sent on every destroy with IsError false; DroidAudioPlayerService turns it into its
            // OnClosed event.
            SendCompletionMessage();
        }

        #region METHODS
        private void Player_OnMediaPrepared(object sender, EventArgs e)
        {
            // The guard limits the anchor, show and padding work to the first prepared event for
            // this activity.
            if (!AreMediaControlsPrepared)
            {
                var mainView = FindViewById<LinearLayout>(Resource.Id.main_audio_view);

                mediaController.SetMediaPlayer(this);
                mediaController.SetAnchorView(mainView);

                // Posting defers Show and enabling to a later pass of the UI loop, after the
                // anchor set above is in place.
                Window.DecorView.Post(() =>
                {
                    mediaController.Show();
                    mediaController.Enabled = true;
                });

                
                // Posted to the controller so its Height is measured by then. A 144 px controller
                // gives the loading bar and main view 144 px of bottom padding, so the controller
                // does not cover them. The loader is then hidden and the main view shown.
                mediaController.Post(() =>
                {
                    FindViewById<ProgressBar>(Resource.Id.audio_loading_progress).SetPadding(mainView.PaddingLeft, mainView.PaddingTop, mainView.PaddingRight, mediaController.Height);
                    mainView.SetPadding(mainView.PaddingLeft, mainView.PaddingTop, mainView.PaddingRight, mediaController.Height);
                    FindViewById<ProgressBar>(Resource.Id.audio_loading_progress).Visibility = ViewStates.Gone;
                    FindViewById<LinearLayout>(Resource.Id.main_audio_view).Visibility = ViewStates.Visible;
                });

                AreMediaControlsPrepared = true;
            }
        }

        /// <summary>
        /// Each track change reloads the artwork and re-shows the controller, posted to the decor
        /// view so Show runs on the UI thread.
        /// </summary>
        private void Player_OnAudioPlayingChanged(object sender, Models.AudioItemEventArgs e)
        {
            UpdateAudioThumbnail(e.CurrentlyPlayingAudio);
            Window.DecorView.Post(()=> {
                mediaController.Show();
            });
        }

        private void UpdateAudioThumbnail(AudioItem audioItem)
        {
            // The artwork is fetched off the UI thread; an empty, missing or failed download leaves
            // the current image unchanged.
            Task.Run(async () =>
            {
                var imageBytes = await ImageUtility.GetImageArrayFromUrl(audioItem.ArtworkUrl);

                if (imageBytes == null || imageBytes.Length == 0)
                {
                    return null;
                }

                return BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
            }).ContinueWith(task =>
            {
                // Views are touched only on the UI thread. task.Result is read only after
                // IsFaulted is checked, since reading it on a faulted task would throw.
                RunOnUiThread(() =>
                {
                    if (task.IsFaulted || task.Result == null)
                    {
                        return;
                    }
                    imageView.SetImageBitmap(task.Result);
                });
            });
        }

        private void MediaController_PreviousClick(object sender, EventArgs e)
        {
            player.SkipToPrevious();
        }

        private void MediaController_NextClick(object sender, EventArgs e)
        {
            player.SkipToNext();
        }

        private void RegisterNotificationDeletedReceiver()
        {
            IntentFilter filter = new IntentFilter(AudioPlayerNotificationDeletedBroadcastReceiver.MEDIA_PLAYER_NOTIFICATION_DISMISSED_INTENT_ACTION);
            RegisterReceiver(playerNotificationDeleted, filter);
        }

        /// <summary>
        /// Integer division truncates, so 65432 ms is sent as 65 under TimeSecKey. A failed send is
        /// ignored, so the CurrentPosition read still returns.
        /// </summary>
        private void InformCurrentAudioAndPosition(string id, int timeMilliseconds)
        {
            Message message = Message.Obtain();
            Bundle data = new Bundle();
            data.PutString("IdKey", id);
            data.PutInt("TimeSecKey", timeMilliseconds / 1000);
            message.Data = data;

            try
            {
                playbackMessenger.Send(message);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The message carries only IsError; CompletionMessageHandler then reads ErrorDetails as
        /// null. A failed send is ignored, so OnDestroy still completes.
        /// </summary>
        private void SendCompletionMessage()
        {
            Message message = Message.Obtain();
            Bundle data = new Bundle();
            data.PutBoolean("IsError", false);
            message.Data = data;

            try
            {
                completionMessenger.Send(message);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
