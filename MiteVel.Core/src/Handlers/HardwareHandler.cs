/*
 * Exposes device features (connectivity, vibration, location, reverse geocoding, permission checks
 * and barometric pressure) as named handler requests that answer with JSON. Each service is read
 * from App.Host.Hardware on every access rather than held. Most location work runs on the main
 * thread and hands its outcome back through a TaskCompletionSource that the request awaits.
 * Results are serialized with the app's camel-case serializer, and a missing location or placemark
 * becomes JSON null.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using MiteVel.Core;
using MiteVel.Core.Handlers.Http;
using MiteVel.Core.Handlers.Foundation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using MiteVel.Core.Models.Hardware;
using MiteVel.Core.Models;
using MiteVel.Core.Services.SharedHardware;

namespace MiteVel.Core.Handlers
{
    public abstract class HardwareHandler : Handler, IHardwareHandler
    {
        /// <summary>
        /// Read through on each use, so a replaced hardware service is picked up without recreating
        /// the handler.
        /// </summary>
        private IVibrator VibratorService { get { return App.Host.Hardware.Vibrator; } }
        private IGeolocationService GeolocationService { get { return App.Host.Hardware.GeolocationService; } }
        private IGeocodingService GeocodingService { get { return App.Host.Hardware.GeocodingService; } }
        private IBarometerService BarometerService { get { return App.Host.Hardware.BarometerService; } }
        protected virtual SensorSpeed MagneticSensorSpeed { get { return SensorSpeed.UI; } }

        [HandlerMethod("is-offline")]
        public Task<JToken> IsOffline()
        {
            // Answers the host's current offline flag as a JSON boolean.
            return Task.FromResult(JToken.FromObject(App.Host.IsOffline));
        }

        /// <summary>
        /// Respond converts the request value to the double duration; the handler answers true once
        /// the vibrator call returns.
        /// </summary>
        [HandlerMethod("vibrate")]
        public virtual async Task<JToken> Vibrate(double durationMs)
        {
            VibratorService.Vibrate(durationMs);
            return await Task.FromResult(true);
        }

        [HandlerMethod("geolocation-last-known")]
        public Task<JToken> GetLastKnownLocationAsync()
        {
            return RunGeoLocationRequest(() => GeolocationService.GetLastKnownLocationAsync());
        }
        [HandlerMethod("geolocation")]
        public Task<JToken> GetGeolocation(GeoLocationRequestModel request)
        {
            // A null request or a null field falls back to default accuracy and a timeout of 30.
            return RunGeoLocationRequest(() => GeolocationService.GetLocationAsync(request?.Accuracy ?? GeolocationAccuracy.Default, request?.Timeout ?? 30));
        }
        /// <summary>
        /// The lambda given to BeginInvokeOnMainThread is async void, so without the completion
        /// source its result and exceptions could not reach the awaiting caller; every catch
        /// forwards the exception, so the awaited task fails with it.
        /// </summary>
        private async Task<JToken> RunGeoLocationRequest(Func<Task<Location>> action)
        {
            var tcs = new TaskCompletionSource<JToken>();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var result = await action();
                    // A device with no location gives null, which goes to the page as null.
                    tcs.TrySetResult(result == null ? JValue.CreateNull() : JToken.FromObject(result, App.CamelCaseJsonSerializer));
                }
                catch (FeatureNotSupportedException fnsEx)
                {
                    // Handle not supported on device exception
                    tcs.SetException(fnsEx);
                }
                catch (FeatureNotEnabledException fneEx)
                {
                    // Handle not enabled on device exception
                    tcs.SetException(fneEx);
                }
                catch (PermissionException pEx)
                {
                    // Handle permission exception
                    tcs.SetException(pEx);
                }
                catch (Exception ex)
                {
                    // Unable to get location
                    tcs.SetException(ex);
                }
            });

            return await tcs.Task;
        }

        [HandlerMethod("geopermission")]
        public Task<JToken> CheckGeolocationPermission()
        {
            // Checks permission synchronously on the main thread and returns the completion task
            // directly, without awaiting it.
            var tcs = new TaskCompletionSource<JToken>();
            MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var result = GeolocationService.CheckPermission();
                    tcs.TrySetResult(JToken.FromObject(result, App.CamelCaseJsonSerializer));
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Runs on the calling thread, unlike the other location requests; the coordinates come
        /// from the request converted to LatLongitudeModel.
        /// </summary>
        [HandlerMethod("placemark")]
        public async Task<JToken> GetPlacemarks(LatLongitudeModel location)
        {
            // FirstOrDefault returns null when no placemark is found, and the page then gets null.
            var placemark = (await GeocodingService.GetPlacemarksAsync(location.Latitude, location.Longitude)).FirstOrDefault();
            return placemark == null ? JValue.CreateNull() : JToken.FromObject(placemark, App.CamelCaseJsonSerializer);
        }

        /// <summary>
        /// Looks up the current position with high accuracy and a timeout of 30, then geocodes it,
        /// both on the main thread, and reports the first placemark.
        /// </summary>
        [HandlerMethod("current-placemark")]
        public async Task<JToken> GetPlacemarks()
        {
            var tcs = new TaskCompletionSource<JToken>();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var location = await GeolocationService.GetLocationAsync(GeolocationAccuracy.High, 30);
                    var result = (await GeocodingService.GetPlacemarksAsync(location)).FirstOrDefault();
                    
                    tcs.TrySetResult(result == null ? JValue.CreateNull() : JToken.FromObject(result, App.CamelCaseJsonSerializer));
                }
                catch (FeatureNotSupportedException fnsEx)
                {
                    // Handle not supported on device exception
                    tcs.SetException(fnsEx);
                }
                catch (FeatureNotEnabledException fneEx)
                {
                    // Handle not enabled on device exception
                    tcs.SetException(fneEx);
                }
                catch (PermissionException pEx)
                {
                    // Handle permission exception
                    tcs.SetException(pEx);
                }
                catch (Exception ex)
                {
                    // Unable to get location
                    tcs.SetException(ex);
                }
            });

            return await tcs.Task;
        }

        /// <summary>
        /// Respond fills jsRequestHandler from the caller's IJsRequestHandler, not from the request
        /// data.
        /// </summary>
        [HandlerMethod("ask-geopermission")]
        public async Task<JToken> AskGeolocationPermission(IJsRequestHandler jsRequestHandler)
        {
            await GeolocationService.AskPermission(jsRequestHandler);
            return true;
        }

        [HandlerMethod("get-relative-pressure")]
        public async Task<JToken> GetRelativePressure(int timeoutSeconds = 3)
        {
            // Whole seconds only: the default 3 becomes a three-second TimeSpan, and a null
            // request keeps that default.
            var timeout = new TimeSpan(0, 0, timeoutSeconds);
            // Every catch rethrows the same exception unchanged, so callers see the original type
            // and stack.
            try
            {
                return await BarometerService.GetPressure(timeout);
            }
            catch (FeatureNotSupportedException)
            {
                // Feature not supported on device
                throw;
            }
            catch (TaskCanceledException)
            {
                // Task was canceled
                throw;
            }
            catch (Exception)
            {
                // Other error has occurred.
                throw;
            }
        }
    }
}
