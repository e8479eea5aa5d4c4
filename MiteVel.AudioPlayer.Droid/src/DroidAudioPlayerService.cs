/*
 * Launches the player activity and listens for what it sends back. Two Handlers on the main looper
 * are wrapped in Messengers and put into the launch Intent. Position messages update
 * LastPlayedItem. A completion message raises OnClosed when it reports no error, or OnError with
 * its details otherwise. The handlers are subscribed once, in the constructor, and shared by every
 * PlayAudio call.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using MiteVel.Core.Handlers;
using Newtonsoft.Json;
using static MiteVel.AudioPlayer.Droid.LastPlayedAudioMessageHandler;

namespace MiteVel.AudioPlayer.Droid
{
    public class DroidAudioPlayerService : IAudioPlayerService
    {
        /// <summary>
        /// Both handlers run on the main looper, so LastPlayedItem updates and the OnClosed and
        /// OnError events happen on the UI thread.
        /// </summary>
        public LastPlayedAudioMessageHandler messageHandler = new LastPlayedAudioMessageHandler(Looper.MainLooper);
        public CompletionMessageHandler completionMessageHandler = new CompletionMessageHandler(Looper.MainLooper);

        public MiteVel.AudioPlayer.Models.LastPlayedAudioPosition LastPlayedItem { get; private set; }

        public event EventHandler<Exception> OnError;
        public event EventHandler<bool> OnClosed;


        public DroidAudioPlayerService() : base()
        {
            messageHandler.OnMessageReceived += MessageHandler_OnMessageReceived;
            completionMessageHandler.OnMessageReceived += CompletionMessageHandler_OnMessageReceived;
        }

        private void CompletionMessageHandler_OnMessageReceived(object sender, CompletionMessageHandler.CompletionEventArgs e)
        {
            if(!e.Details.IsError)
            {
                OnClosed?.Invoke(this, true);
                return;
            }

            OnError?.Invoke(this, new Exception(e.Details.ErrorDetails));
        }

        private void MessageHandler_OnMessageReceived(object sender, LastPlayedAudioEventArgs e)
        {
            LastPlayedItem = e.Details;
        }

        public void PlayAudio(IJsRequestHandler jsRequestHandler, IEnumerable<AudioItem> playlist, int audioIndex, int positionSec = 0)
        {
            // The web view wrapper is used as the launching Activity. The playlist travels as
            // JSON, and the position in seconds, under the keys the activity forwards to the media
            // service.
            var currentActivity = jsRequestHandler.WebViewWrapper as Android.App.Activity;
            Intent requestIntent = new Intent(currentActivity, typeof(AudioPlayerActivity));

            //Passing list of audios to the AudioPlayerActivity
            requestIntent.PutExtra("CURRENT_AUDIO_LIST_INDEX", audioIndex);
            //Serializing audio list
            requestIntent.PutExtra("AUDIO_LIST", JsonConvert.SerializeObject(playlist));
            //Passing last played position to the AudioPlayerActivity
            requestIntent.PutExtra("CURRENT_AUDIO_POSITION", positionSec);
            //Passing message handler to the AudioPlayerActivity
            requestIntent.PutExtra("CURRENT_PLAYBACK_MESSENGER", new Messenger(messageHandler));
            requestIntent.PutExtra("COMPLETION_MESSENGER", new Messenger(completionMessageHandler));

            requestIntent.SetFlags(ActivityFlags.NewTask);
            currentActivity.StartActivity(requestIntent);
        }
    }
}
