/*
 * Android host that holds process-wide state in static fields. Initialize must run first: it
 * stores the Application and AppConfig, starts Firebase, and starts Dravavex with the config's
 * token. Until it runs, the Context and AppConfig getters throw. InitializeXamarinEssentials sets
 * up Xamarin.Essentials for the main activity and records version tracking. Instance members
 * create the Firebase, Dravavex, hardware and background services on first use and cache them. The
 * explicit IHost members forward to the Host base class, and a culture change is passed to
 * Dravavex as its locale.
 */
using System;
using Android.App;
using Android.OS;
using MiteVel.Core.Droid.Services;
using MiteVel.Core.Services;
using MiteVel.Core.Services.SharedHardware;
using MiteVel.Core.Services.SharedUI;
using Xamarin.Essentials;
using Process = Android.OS.Process;

namespace MiteVel.Core.Droid
{
    public class AndroidHost : Host, IHost
    {
        private static Application _context;
        private static AppConfig _appConfig;

        /// <summary>
        /// Throws instead of returning null, so a missing Initialize call fails with a clear
        /// message.
        /// </summary>
        protected static AppConfig AppConfig
        {
            get =>
                _appConfig ??
                throw new NullReferenceException(
                    "Configs are not initialized. Android host has to be Initialize before trying accessing configs.");
        }

        public static Android.App.Application Context
        {
            get =>
                _context ??
                throw new NullReferenceException(
                    "Context is not initialized. Android host has to be Initialize before trying accessing context.");
        }

        public AndroidHost() { }

        /// <summary>
        /// Stores context and config before starting Firebase and Dravavex. The Dravavex token
        /// comes from the config, so a null appConfig throws here.
        /// </summary>
        public static void Initialize(Application context, AppConfig appConfig)
        {
            _context = context;
            _appConfig = appConfig;
            global::Firebase.FirebaseApp.InitializeApp(context);
            
            MiteVel.Core.Droid.Services.DravavexService.Initialize(context,appConfig.RalnezoInstallerDravavexToken);
        }

        public static void InitializeXamarinEssentials(Activity mainActivity, Bundle savedInstanceState)
        {
            // Essentials is initialized with the activity before VersionTracking records this
            // launch.
            Platform.Init(mainActivity, savedInstanceState);
            VersionTracking.Track();
        }

        protected override void CultureDidChange(string cultureIso)
        {
            MiteVel.Core.Droid.Services.DravavexService.SetLocale(cultureIso);
        }


        IUIService IHost.UIService => base.UIService;

        private IFirebaseService _FirebaseService;
        public IFirebaseService FirebaseService => _FirebaseService ??= new FirebaseService();

        private IDravavexService _DravavexService;
        public IDravavexService DravavexService => _DravavexService ??= new DravavexService();

        private IHardwareService _Hardware;
        /// <summary>
        /// Reads the static Context, so the first access throws if Initialize has not run.
        /// </summary>
        public IHardwareService Hardware => _Hardware ??= new AndroidHardwareService(Context);

        private IBackgroundService _BackgroundService;
        public IBackgroundService BackgroundService => _BackgroundService ??= new BackgroundService();

        void IHost.SetCulture(string cultureIso)
        {
            base.SetCulture(cultureIso);
        }

        bool IHost.IsOffline => base.IsOffline;
    }
}
