/*
 * Reads one air pressure value from the device barometer and returns it in pascals. GetPressure
 * serializes callers and calls GetPressureAsync, which hooks a handler onto
 * GettingPressureCompleted, arms cancellation and timeout, and starts the sensor. Each reading is
 * raised as a completion event and the first one completes the task, after which the finally block
 * unhooks both handlers and stops the sensor.
 */
using MiteVel.Core.Helpers;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MiteVel.Core.Services.SharedHardware
{
    public class BarometerService : IBarometerService
    {
        /// <summary>
        /// Held across a whole read, so one call's cleanup never stops the sensor or unhooks
        /// handlers while another call is reading.
        /// </summary>
        readonly AsyncLock asyncLock = new AsyncLock();
        /// <summary>
        /// Starts as an empty delegate, so raising it with no handler attached does not throw.
        /// </summary>
        AsyncCompletedEventHandler GettingPressureCompleted = delegate { };

        public async Task<double> GetPressure(TimeSpan? timeout = null, CancellationToken? cancellationToken = null)
        {
            timeout = timeout ?? Timeout.InfiniteTimeSpan;
            cancellationToken = cancellationToken ?? CancellationToken.None;

            using (await asyncLock.LockAsync())
            {
                // The default infinite timeout has TotalMilliseconds -1, which equals
                // Timeout.Infinite, so no timer is armed; above int.MaxValue milliseconds,
                // Convert.ToInt32 throws.
                var result = await GetPressureAsync(
                    cancellationToken.Value,
                    Convert.ToInt32(timeout.Value.TotalMilliseconds));

                // UserState carries hectopascals, so a reading of 1013.25 returns 101325.
                return (double)result.UserState * 100;
            }
        }

        void Barometer_ReadingChanged(object sender, BarometerChangedEventArgs e)
        {
            GettingPressureCompleted(this, new AsyncCompletedEventArgs(null, false, e.Reading.PressureInHectopascals));
        }

        async Task<AsyncCompletedEventArgs> GetPressureAsync(CancellationToken token, int timeout = Timeout.Infinite)
        {
            var tcs = new TaskCompletionSource<AsyncCompletedEventArgs>();

            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(token))
            {
                if (timeout != Timeout.Infinite)
                    cts.CancelAfter(timeout);

                AsyncCompletedEventHandler handler = (s, e) =>
                {
                    // Readings after the first find the task already done and are ignored.
                    if (tcs.Task.IsCompleted)
                        return;

                    if (e.Cancelled)
                        tcs.TrySetCanceled();
                    else if (e.Error != null)
                        tcs.TrySetException(e.Error);
                    else
                        tcs.TrySetResult(e);
                };

                GettingPressureCompleted += handler;

                try
                {
                    // Cancelling or the timeout cancels the task, unless a reading has already
                    // completed it.
                    using (cts.Token.Register(() => tcs.TrySetCanceled(), false))
                    {
                        StartGettingPressureOperation();

                        return await tcs.Task.ConfigureAwait(false);
                    }
                }
                finally
                {
                    GettingPressureCompleted -= handler;
                    Barometer.Stop();
                    Barometer.ReadingChanged -= Barometer_ReadingChanged;
                }
            }
        }

        void StartGettingPressureOperation()
        {
            // Any start failure is raised as a completion event, so the awaited task faults with
            // that exception.
            try
            {
                // Subscribing before Start keeps the first reading from being missed.
                Barometer.ReadingChanged += Barometer_ReadingChanged;
                if (!Barometer.IsMonitoring)
                    Barometer.Start(SensorSpeed.Fastest);
            }
            catch (FeatureNotSupportedException ex)
            {
                // Feature not supported on device
                GettingPressureCompleted(this, new AsyncCompletedEventArgs(ex, false, null));
            }
            catch (Exception ex)
            {
                // Other error has occurred.
                GettingPressureCompleted(this, new AsyncCompletedEventArgs(ex, false, null));
            }
        }
    }
}
