/*
 * Serves the "play-audio" request: it rejects offline use, starts playback on the main thread
 * through the host's audio player service, and stays pending until that service raises OnClosed or
 * OnError. Meanwhile a timer saves the last played item's id and second into a dictionary in the
 * playback store.
 */
using MiteVel.AudioPlayer.Models;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Handlers.Foundation;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.AudioPlayer.Handlers
{
    public abstract class AudioPlayerHandler : Handler, IHandler
    {
        /// <summary>
        /// 5000 ms, so the position is saved about every five seconds while a PlayAudio call waits.
        /// </summary>
        private readonly static double CurrentAudioItemTimerInterval = 5000;
        private System.Timers.Timer currentAudioItemTimer = new System.Timers.Timer(CurrentAudioItemTimerInterval);

        protected abstract string PlaybackStoreKey { get; }
        protected abstract IStoreHandler PlaybackStoreHandler { get; }

        /// <summary>
        /// Completed by the service's close or error events; PlayAudio awaits it.
        /// </summary>
        private TaskCompletionSource<bool> PlayerClosedTcs = new TaskCompletionSource<bool>();

        private IAudioPlayerService AudioPlayerService => (App.Host as IAudioPlayerHost).AudioPlayerService;

        public AudioPlayerHandler()
        {
            AudioPlayerService.OnClosed += AudioPlayerService_OnClosed;
            AudioPlayerService.OnError += AudioPlayerService_OnError;

            currentAudioItemTimer.Elapsed += CurrentAudioItemTimer_Elapsed;
        }

        private void CurrentAudioItemTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Reads the stored dictionary, inserts or updates the current item's second, and
            // writes it back; nothing is saved while no item has played.
            PlaybackStoreHandler.GetAsync(Constants.PLAYBACK_STORAGE_KEY)
                .ContinueWith(async x =>
                {
                    if (AudioPlayerService.LastPlayedItem == null) return;

                    var dictionaryFromStore = x.Result.Value?.ToObject<Dictionary<string, int>>();
                    if (dictionaryFromStore == null) dictionaryFromStore = new Dictionary<string, int>();

                    // For example, item "a" at 42 seconds sets entry "a" to 42, replacing any
                    // older value.
                    if (dictionaryFromStore.ContainsKey(AudioPlayerService.LastPlayedItem.Id))
                    {
                        dictionaryFromStore[AudioPlayerService.LastPlayedItem.Id] =
                                                AudioPlayerService.LastPlayedItem.TimeSec;
                    }
                    else
                    {
                        dictionaryFromStore.Add(AudioPlayerService.LastPlayedItem.Id,
                                                AudioPlayerService.LastPlayedItem.TimeSec);
                    }
                    await PlaybackStoreHandler.Set(Constants.PLAYBACK_STORAGE_KEY, dictionaryFromStore);
                });
        }

        [HandlerMethod("play-audio")]
        public async Task<JToken> PlayAudio(
                PlayAudioRequestModel request,
                IJsRequestHandler jsRequestHandler)
        {
            if (App.Host.IsOffline) throw new DeviceIsOfflineException();

            // A finished source is replaced so this call waits for the next close; an unfinished
            // one is reused, so overlapping calls complete together.
            PlayerClosedTcs =
                PlayerClosedTcs?.Task.IsCompleted ?? false
                  ? new TaskCompletionSource<bool>() : PlayerClosedTcs;

            // Playback is started without waiting; the call's lifetime follows the completion
            // source instead.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                AudioPlayerService.PlayAudio(
                    jsRequestHandler, request.Playlist,
                    request.PlayListIndex, request.PlaylistItemTimeSec);
            });

            try
            {
                currentAudioItemTimer.Start();
                // Completes when the player closes or reports an error; an error is thrown, so the
                // call is rejected.
                await PlayerClosedTcs.Task;
            }
            finally
            {
                // Runs on close and on error alike, so saving stops with the call.
                currentAudioItemTimer.Stop();
            }

            // The bool from OnClosed is not used; a normal close always returns true.
            return JToken.FromObject(true);
        }

        private void AudioPlayerService_OnError(object sender, Exception e)
        {
            // TrySet ignores events arriving after the source is already complete.
            PlayerClosedTcs.TrySetException(e);
        }

        private void AudioPlayerService_OnClosed(object sender, bool e)
        {
            PlayerClosedTcs.TrySetResult(e);
        }
    }
}
