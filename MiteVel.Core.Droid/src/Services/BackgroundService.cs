using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using MiteVel.Core.Services;
using MiteVel.Core.Helpers;

namespace MiteVel.Core.Droid.Services
{
    public class BackgroundService : IBackgroundService
    {
        private const string _DefaultTaskName = "RALNEZO_Background_Task";

        private static bool _InBackground;
        public static bool InBackground
        {
            get { return _InBackground; }
            set
            {
                _InBackground = value;
                // Entering the background stamps the time and returning clears it, so the
                // three-minute limit restarts on every trip to the background.
                _InBackgroundSince = value ? (DateTime?)DateTime.Now : null;
            }
        }

        private static DateTime? _InBackgroundSince;

        public async Task RunAsync(Func<CancellationToken, Task> action, Func<Task> onEnded = null, Func<Task> onExpiring = null, Action<Exception> onError = null, String taskName = _DefaultTaskName)
        {
            PowerManager pm = (PowerManager)Application.Context.GetSystemService(Context.PowerService);

            // Only the default name gets a random 10-character suffix, so parallel runs hold wake
            // locks with different tags.
            if (taskName == _DefaultTaskName)
                taskName = $"{taskName}_{RandomGenerator.String(10, false)}";

            PowerManager.WakeLock wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, taskName);

            wakeLock.Acquire();

            bool taskEnded = false;
            bool taskExpired = false;

            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

            // StartNew with an async lambda yields a Task<Task>; unwrapped, it ends when the action
            // ends, and it is awaited below, once the watchdog runs.
            var actionTask = Task.Factory.StartNew(async () =>
            {
                try
                {
                    await action(cancellationTokenSource.Token);
                }
                catch (Exception ex)
                {
                    onError?.Invoke(ex);
                    throw;
                }
                finally
                {
                    // Runs on success, failure or cancellation, so the wake lock is let go, the
                    // watchdog loop stops and the caller is told.
                    taskEnded = true;

                    if (wakeLock.IsHeld)
                        wakeLock.Release();

                    Interlocked.Exchange(ref cancellationTokenSource, null)?.Dispose();

                    if (onEnded != null)
                        await onEnded();
                }
            }).Unwrap();

            // Watchdog polls once a second until the action ends or the run expires.
            await Task.Factory.StartNew(async () =>
            {
                while (taskEnded == false && taskExpired == false)
                {
                    await Task.Delay(1000);

                    if (taskEnded == false && _InBackgroundSince.HasValue)
                    {
                        // For example, backgrounded at 12:00:00, the first check after 12:03:00
                        // expires the run.
                        if ((DateTime.Now - _InBackgroundSince.Value).TotalMinutes > 3)
                        {
                            taskExpired = true;
                            onExpiring?.Invoke();
                            // Only one of this and the action's finally block takes the source, so
                            // a source already disposed is never cancelled.
                            Interlocked.Exchange(ref cancellationTokenSource, null)?.Cancel();
                            wakeLock.Release();
                        }
                    }
                }
            });

            await actionTask;
        }
    }
}
