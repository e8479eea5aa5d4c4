/*
 * Sends analytics events and user properties to Firebase Analytics and fetches a Firebase
 * Installations token. The three LogEvent overloads all funnel into the dictionary form, which
 * copies each entry into an Android Bundle as a string. GetTokenAsync turns the Google Play
 * services callback into an awaitable .NET Task through a private listener that completes a
 * TaskCompletionSource.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Tasks;
using Android.OS;
using Android.Runtime;
using MiteVel.Core.Services;
using Firebase.Analytics;
using Firebase.Installations;
using Java.Lang;

namespace MiteVel.Core.Droid.Services
{
    public class FirebaseService : IFirebaseService
    {
        /// <summary>
        /// Looked up from the application context on every access rather than stored in a field.
        /// </summary>
        private FirebaseAnalytics FirebaseAnalyticsInstance => FirebaseAnalytics.GetInstance(Application.Context);

        public void LogEvent(string eventId) => LogEvent(eventId, null);

        public void LogEvent(string eventId, string paramName, string value) =>
            LogEvent(eventId, new Dictionary<string, string> { { paramName, value } });

        public void LogEvent(string eventId, IDictionary<string, string> parameters)
        {
            var firebaseAnalytics = FirebaseAnalyticsInstance;

            // A null dictionary logs the event with no parameters instead of an empty bundle.
            if (parameters == null)
            {
                firebaseAnalytics.LogEvent(eventId, null);
                return;
            }

            var bundle = new Bundle();

            foreach (var parameter in parameters)
                bundle.PutString(parameter.Key, parameter.Value);

            firebaseAnalytics.LogEvent(eventId, bundle);
        }

        public async Task<string> GetTokenAsync()
        {
            using var tokenTaskHandler = new GmsTaskCompletionHandler();
            // Passing false asks for the existing token rather than forcing a refresh; the
            // listener completes the task awaited below.
            FirebaseInstallations.Instance.GetToken(false).AddOnCompleteListener(tokenTaskHandler);
            return await tokenTaskHandler.Task;
        }

        public void SetUserProperty(string name, string value)
        {
            FirebaseAnalyticsInstance.SetUserProperty(name, value);
        }

        private class GmsTaskCompletionHandler : Java.Lang.Object, IOnCompleteListener
        {
            private readonly TaskCompletionSource<string> taskCompletionSource = new TaskCompletionSource<string>();

            public Task<string> Task => taskCompletionSource.Task;

            public void OnComplete(Android.Gms.Tasks.Task task)
            {
                try
                {
                    if (task.IsSuccessful)
                    {
                        taskCompletionSource?.TrySetResult(task.Result.JavaCast<InstallationTokenResult>().Token);
                    }
                    else
                    {
                        // Throwing the failure's exception sends it to the catch below, which
                        // hands it to the awaiting caller through TrySetException.
                        throw task.Exception;
                    }
                }
                catch (System.Exception ex)
                {
                    taskCompletionSource?.TrySetException(ex);
                    return;
                }
            }
        }
    }
}
