/*
 * Turns magnetometer readings into AC and DC field magnitudes, drives sound and vibration alerts,
 * and sends values to the web front end. Readings arrive through Magnetometer_ReadingChanged once
 * start-magnetometer subscribes it. Each reading goes through the frequency filter and is compared
 * against thresholds, and the results are stored in fields that a 100 ms timer sends as raw
 * script. A threshold crossing starts or stops a 500 ms feedback timer and dispatches a threshold
 * message. Start and stop share one AsyncLock, and start subscribes only once. Sound, vibration,
 * thresholds and the advanced-options switch live in the module store and are loaded in the
 * constructor.
 */
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Helpers;
using MiteVel.Core.Models;
using MiteVel.Core.Models.Store;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;
using Plugin.SimpleAudioPlayer;
using Xamarin.Essentials;
using System.Threading.Tasks;
using static MiteVel.Core.Handlers.HandlerMethodAttribute;
using TelvoNix.MagneticTool.Models;
using static System.Math;
using TelvoNix.MagneticTool.MagnitudeCalculations;
using System;
using System.Timers;
using System.IO;

namespace TelvoNix.MagneticTool.Handlers
{
    [Handler("hardware", ModuleConstants.SCOPE)]
    public class MagneticToolHardwareHandler : HardwareHandler
    {
        /// <summary>
        /// Filter band and window. With 64 samples padded 16 times to 1024 at 64 Hz, each spectrum
        /// bin is 64 / 1024 = 0.0625 Hz wide. The band therefore runs from bin 32 (2 Hz) to bin 511
        /// (31.9375 Hz, the bin closest to 32 Hz).
        /// </summary>
        private const double MinFrequency = 2;
        private const double MaxFrequency = 32;
        private const double SampleRate = 64;
        private const int SampleSize = 64;
        private const int ZeroPaddingMultiples = 16;

        private readonly MagneticFrequencyFilter filter;

        // sensitivity default values
        private const double defaultAcThreshold = 3;
        private const double defaultDcThreshold = 120;
        /// <summary>
        /// Stored thresholds, compared against the rounded magnitudes. Readings use them only while
        /// isAdvancedOptionsOn is true; otherwise the default constants apply.
        /// </summary>
        private double acThreshold = 3;
        private double dcThreshold = 120;

        // Haptic Feedback Variables and Consts
        readonly Timer hapticFeedbackTimer = new Timer(hapticFeedbackTimerInterval);

        /// <summary>
        /// Audio player loaded once in the constructor with the embedded ding sound and played on
        /// each feedback tick.
        /// </summary>
        private readonly ISimpleAudioPlayer player;

        private readonly Stream audioStream;

        private readonly IStoreHandler storeHandler;

        // Preferences
        private bool isVolumeOn = true;
        private bool isVibrationOn = true;
        /// <summary>
        /// Threshold states of the previous reading. Feedback changes and the threshold message
        /// fire only when a new reading differs from these, and start resets both to false.
        /// </summary>
        private bool isDcThresholdReachedPreviousTime;
        private bool isAcThresholdReachedPreviousTime;

        private bool isAdvancedOptionsOn;

        /// <summary>
        /// Store keys for the preferences. Renaming one makes GetFromPreferences miss values
        /// already saved under the old key, so it falls back to the default.
        /// </summary>
        private class PreferencesKeys
        {
            public const string IsVolumeOn = "isVolumeOn";
            public const string IsVibrationOn = "isVibrationOn";
            public const string AcThreshold = "acThreshold";
            public const string DcThreshold = "dcThreshold";
            public const string IsAdvancedOptionsOn = "isAdvancedOptionsOn";
        }

        /// <summary>
        /// Latest rounded magnitudes, written by the sensor callback and read by the UI timer.
        /// </summary>
        private int lastAcMagnitude;
        private int lastDcMagnitude;

        // magnetometer monitoring
        private IJsRequestHandler currentJsRequestHandler;

        /// <summary>
        /// Serialises start and stop so that subscription, timer and request-handler changes from
        /// overlapping requests do not interleave.
        /// </summary>
        private readonly AsyncLock MagnetometerMonitoringLock = new AsyncLock();

        private const double hapticFeedbackTimerInterval = 500f;
        private const double vibrateDuration = 50f;

        /// <summary>
        /// Accuracy of the latest reading, sent to the UI as its enum name. It stays Medium until
        /// the first reading arrives.
        /// </summary>
        private MagneticFieldCalibrationAccuracy lastAccuracy = MagneticFieldCalibrationAccuracy.Medium;

        protected override SensorSpeed MagneticSensorSpeed => SensorSpeed.Game;

        // Updates the scene using the latest calculated values
        private readonly Timer fieldReadingUiUpdateTimer = new Timer(fieldReadingUiUpdateTimerInterval);
        /// <summary>
        /// Values last pushed to the UI. They are nullable, so comparing them with any int fails
        /// until the first push, and the first tick always sends.
        /// </summary>
        private int? lastUiAcMagnitude;
        private int? lastUiDcMagnitude;
        private const double fieldReadingUiUpdateTimerInterval = 100f;


        // Start Monitoring Handlers
        private bool IsMagnetometerMonitoringStarted = false;
        /// <summary>
        /// Loads the alert sound, wires both timers, builds the filter and resolves the store
        /// handler. The store handler is resolved before InitAndGetSettings runs because that
        /// method reads through storeHandler.
        /// </summary>
        public MagneticToolHardwareHandler() :
            base()
        {
            this.audioStream = MagneticToolModule.Assembly.GetEmbeddedResource("ding.mp3");
            player = CrossSimpleAudioPlayer.Current;
            player.Load(audioStream);
            player.Volume = 1;
            hapticFeedbackTimer.Elapsed += HapticFeedbackTimer_Elapsed;
            fieldReadingUiUpdateTimer.Elapsed += FieldReadingUiUpdateTimer_Elapsed;
            filter = new MagneticFrequencyFilter(SampleSize, ZeroPaddingMultiples, SampleRate, MinFrequency, MaxFrequency);
            this.storeHandler = App.GetRegisteredHandler<IStoreHandler>("store", ModuleConstants.SCOPE);
            InitAndGetSettings();
        }

        public override string Scope => ModuleConstants.SCOPE;

        public override EmbeddedResourceProvider Providers => MagneticToolModule.Providers;

        /// <summary>
        /// Runs for each sensor reading. DC is the reading's total field magnitude; AC is the
        /// filter's peak in the 2–32 Hz band, or 0 until the filter has a full 64-sample window.
        /// Feedback is edge-triggered. With default thresholds, DC readings 118, 121, 125 and 90 do
        /// the following: nothing at 118; start the feedback timer and dispatch at 121; nothing at
        /// 125; stop the timer and dispatch again at 90.
        /// </summary>
        public void Magnetometer_ReadingChanged(object sender, MagneticField magneticField)
        {
            var filterResult = this.filter.Process(magneticField);
            // Convert.ToInt32 rounds to the nearest integer with halves going to even, so 119.5
            // becomes 120 and already reaches the default DC threshold.
            var dcMagnitude = Convert.ToInt32(magneticField.EMF);
            var acMagnitude = filterResult != null ? Convert.ToInt32(Round(filterResult.Magnitude)) : 0;

            // update sensitivity values when advanced control switch is on or off.
            var finalDcThreshold = isAdvancedOptionsOn ? this.dcThreshold : defaultDcThreshold;
            var finalAcThreshold = isAdvancedOptionsOn ? acThreshold : defaultAcThreshold;

            bool isDcThresholdReached = dcMagnitude >= finalDcThreshold;
            bool isAcThresholdReached = acMagnitude >= finalAcThreshold;

            // found signal and should play feedback
            if ((isDcThresholdReached != this.isDcThresholdReachedPreviousTime) ||
                (isAcThresholdReached != this.isAcThresholdReachedPreviousTime))
            {
                // Either threshold keeps feedback running; it stops only when both are below their
                // thresholds.
                if (isDcThresholdReached || isAcThresholdReached)
                {
                    // play feedback due to some sensitivty reached. 
                    PlayHapticFeedback();
                }
                else
                {
                    // stop feedback due to both sensitivty not reached. 
                    StopHapticFeedback();
                }

                // Sent only on a state change, and always carries both flags, so the front end
                // receives the full state each time.
                currentJsRequestHandler?.DispatchJsMessage<MagnetometerThresholdReached>("native.host.hardware." + Scope + ".magnetometer-threshold", new MagnetometerThresholdReached()
                {
                    IsAcThresholdReached = isAcThresholdReached,
                    IsDcThresholdReached = isDcThresholdReached
                });
            }

            // Saved on every reading, not only on a change, so the next comparison is made against
            // this reading.
            this.isDcThresholdReachedPreviousTime = isDcThresholdReached;
            this.isAcThresholdReachedPreviousTime = isAcThresholdReached;

            // update latest calcaulted values
            lastDcMagnitude = dcMagnitude;
            lastAcMagnitude = acMagnitude;
            lastAccuracy = magneticField.Accuracy;
        }
      
        // When timer elapsed, dispatch json rquest to frontend to update values
        private void FieldReadingUiUpdateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on timer threads every 100 ms. Nothing is sent until start has set a request
            // handler.
            if (this.currentJsRequestHandler == null)
            {
                return;
            }

            // update frequently if values changed
            if ((lastDcMagnitude == lastUiDcMagnitude) && (lastAcMagnitude == lastUiAcMagnitude))
            {
                return;
            }

            // Records what was sent so that ticks with unchanged values send nothing; a change in
            // either magnitude resends both.
            lastUiDcMagnitude = lastDcMagnitude;
            lastUiAcMagnitude = lastAcMagnitude;

            // Double braces emit literal JSON braces, and accuracy is formatted as its quoted enum
            // name, e.g.
            // dispatch("native.host.hardware.magnetic-tool.magnetometer",{"acMagnitude":4,"dcMagnitude":57,
            // "accuracy": "Medium"}).
            string js = string.Format("dispatch(\"native.host.hardware.{0}.magnetometer\",{{\"acMagnitude\":{1},\"dcMagnitude\":{2}, \"accuracy\": \"{3}\"}})", Scope, lastAcMagnitude, lastDcMagnitude, lastAccuracy);
            this.currentJsRequestHandler.ExecuteRawJs(js);
        }


        /// <summary>
        /// Stops both timers, unsubscribes the reading callback and stops the sensor. Returns false
        /// when no sensor service is registered or the platform reports the feature unsupported;
        /// any other exception propagates. The service is registered as a single instance, so this
        /// unsubscribes from the same object that start subscribed to.
        /// </summary>
        [HandlerMethod("stop-magnetometer")]
        public async Task<JToken> StopMagnetometerMonitoring(IJsRequestHandler jsRequestHandler)
        {
            using (await this.MagnetometerMonitoringLock.LockAsync())
            {
                if (!TryGetMagneticSensorService(out IMagneticSensorService magneticSensorService))
                {
                    return JToken.FromObject(false);
                }

                StopHapticFeedback();

                StopFieldReadingUiUpdate();

                try
                {
                    magneticSensorService.ReadingChanged -= Magnetometer_ReadingChanged;
                    magneticSensorService.Stop();
                    IsMagnetometerMonitoringStarted = false;
                    return JToken.FromObject(true);
                }
                catch (FeatureNotSupportedException ex)
                {
                    App.LogError(ex.Message);
                    return JToken.FromObject(false);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Resets the previous threshold states to false so that the first reading over a threshold
        /// counts as a crossing. It also replaces the request handler that receives updates and
        /// starts the UI timer if it is stopped. Returns false if no sensor service is registered
        /// or the feature is unsupported; the bool converts implicitly to JToken.
        /// </summary>
        [HandlerMethod("start-magnetometer")]
        public async Task<JToken> StartMagnetometerMonitoring(IJsRequestHandler jsRequestHandler)
        {
            using (await this.MagnetometerMonitoringLock.LockAsync())
            {
                if (!TryGetMagneticSensorService(out IMagneticSensorService magneticSensorService))
                {
                    return false;
                }

                this.isAcThresholdReachedPreviousTime = false;
                this.isDcThresholdReachedPreviousTime = false;
                this.currentJsRequestHandler = jsRequestHandler;

                StartFieldReadingUiUpdate();

                try
                {
                    // Prevents a second subscription, which would run the callback twice per
                    // reading; a repeated start only swaps the request handler.
                    if (!IsMagnetometerMonitoringStarted)
                    {
                        magneticSensorService.ReadingChanged += Magnetometer_ReadingChanged;
                        magneticSensorService.Start(MagneticSensorSpeed);
                    }
                    IsMagnetometerMonitoringStarted = true;
                    return true;
                }
                catch (FeatureNotSupportedException ex)
                {
                    App.LogError(ex.Message);
                    return false;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Any type other than Ac sets the DC threshold. The value is persisted, but readings use
        /// it only while advanced options are on.
        /// </summary>
        [HandlerMethod("set-sensitivity")]
        public Task<JToken> SetSensitivity(SetSensitivityRequest setSensitivityRequest)
        {
            if (setSensitivityRequest.SensitivityType == SensitivityType.Ac)
            {
                this.acThreshold = setSensitivityRequest.Sensitivity;
                SetPreferences(PreferencesKeys.AcThreshold, this.acThreshold);
            }
            else
            {
                this.dcThreshold = setSensitivityRequest.Sensitivity;
                SetPreferences(PreferencesKeys.DcThreshold, this.dcThreshold);
            }

            return Task.FromResult(JToken.FromObject(true));

        }

        /// <summary>
        /// A null flag keeps its current value, and both flags are saved either way. The feedback
        /// timer reads them on its next tick, so a change applies within 500 ms.
        /// </summary>
        [HandlerMethod("set-hapticfeedback")]
        public Task<JToken> SetHapticFeedback(HapticFeedbackConfig hapticFeedbackConfig)
        {
            this.isVibrationOn = hapticFeedbackConfig.IsVibrationEnabled ?? this.isVibrationOn;
            this.isVolumeOn = hapticFeedbackConfig.IsSoundEnabled ?? this.isVolumeOn;

            SetPreferences(PreferencesKeys.IsVibrationOn, this.isVibrationOn);
            SetPreferences(PreferencesKeys.IsVolumeOn, this.isVolumeOn);

            return Task.FromResult(JToken.FromObject(true));
        }

        /// <summary>
        /// A null config or a null Enabled value turns advanced options off.
        /// </summary>
        [HandlerMethod("set-advanced-options")]
        public Task<JToken> SetAdvancedOptions(AdvancedOptionsConfig advancedOptionsConfig)
        {
            this.isAdvancedOptionsOn = advancedOptionsConfig?.Enabled == true;
            SetPreferences(PreferencesKeys.IsAdvancedOptionsOn, this.isAdvancedOptionsOn);

            return Task.FromResult(JToken.FromObject(true));
        }

        /// <summary>
        /// Reloads every setting from the store into the fields, using defaults for missing keys,
        /// and returns them. Also called by the constructor. The response names the thresholds
        /// acSensitivity and dcSensitivity.
        /// </summary>
        [HandlerMethod("preferences")]
        public Task<JToken> InitAndGetSettings()
        {
            this.isVolumeOn = this.GetFromPreferences(PreferencesKeys.IsVolumeOn, true);
            this.isVibrationOn = this.GetFromPreferences(PreferencesKeys.IsVibrationOn, true);
            this.acThreshold = this.GetFromPreferences(PreferencesKeys.AcThreshold, defaultAcThreshold);
            this.dcThreshold = this.GetFromPreferences(PreferencesKeys.DcThreshold, defaultDcThreshold);
            this.isAdvancedOptionsOn = this.GetFromPreferences(PreferencesKeys.IsAdvancedOptionsOn, false);

            var settings = new
            {
                isVolumeOn = this.isVolumeOn,
                isVibrationOn = this.isVibrationOn,
                acSensitivity = this.acThreshold,
                isAdvancedOptionsOn = this.isAdvancedOptionsOn,
                dcSensitivity = this.dcThreshold
            };
            return Task.FromResult(JToken.FromObject(settings));
        }

        /// <summary>
        /// Each 500 ms tick plays the ding if sound is on and vibrates for 50 ms if vibration is
        /// on, so feedback repeats for as long as the timer runs.
        /// </summary>
        private void HapticFeedbackTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (isVolumeOn)
            {
                player.Play();
            }

            if (isVibrationOn)
            {
                Vibrate(vibrateDuration);
            }
        }

        /// <summary>
        /// The Enabled checks make repeated crossings harmless for both start and stop.
        /// </summary>
        private void PlayHapticFeedback()
        {
            if (!hapticFeedbackTimer.Enabled)
            {
                hapticFeedbackTimer.Start();
            }
        }

        private void StopHapticFeedback()
        {
            if (hapticFeedbackTimer.Enabled)
            {
                hapticFeedbackTimer.Stop();
            }
        }

        private void StartFieldReadingUiUpdate()
        {
            if (!fieldReadingUiUpdateTimer.Enabled)
            {
                fieldReadingUiUpdateTimer.Start();
            }
        }

        private void StopFieldReadingUiUpdate()
        {
            if (fieldReadingUiUpdateTimer.Enabled)
            {
                fieldReadingUiUpdateTimer.Stop();
            }
        }

        /// <summary>
        /// Returns defaultValue when the key is absent or holds JSON null or an empty string;
        /// otherwise converts the stored token to T.
        /// </summary>
        private T GetFromPreferences<T>(string key, T defaultValue)
        {
            var storeValue = storeHandler.Get(key);

            if (storeValue?.Value == null ||
                storeValue.Value.Type == JTokenType.Null ||
                ((storeValue.Value.Type == JTokenType.String) && ((string)storeValue.Value).IsEmpty()))
            {
                return defaultValue;
            }

            return storeValue.Value.ToObject<T>();
        }

        /// <summary>
        /// Writes a single key. Callers pass a bool or a double, which converts implicitly to
        /// JToken.
        /// </summary>
        private void SetPreferences(string key, JToken value)
        {
            storeHandler.Set(new[] {
                new StoreKeyValue
                {
                    Key = key,
                    Value = value
                }});
        }

        /// <summary>
        /// Resolves the platform service registered through MagneticToolModule.Initialize,
        /// returning false when none was registered.
        /// </summary>
        private static bool TryGetMagneticSensorService(out IMagneticSensorService magneticSensorService)
        {
            return MagneticToolModule.Container.TryResolve(out magneticSensorService);
        }
    }
}
