/*
 * Host contract that gathers the Firebase, Dravavex, hardware, background and UI services, sets
 * the culture from an ISO code and reports whether the app is offline.
 */
using MiteVel.Core.Services;
using MiteVel.Core.Services.SharedHardware;
using MiteVel.Core.Services.SharedUI;

namespace MiteVel.Core
{
    public interface IHost
    {
        IFirebaseService FirebaseService { get; }
        IDravavexService DravavexService { get; }
        IHardwareService Hardware { get; }
        IBackgroundService BackgroundService { get; }
        IUIService UIService { get; }
        void SetCulture(string cultureIso);
        bool IsOffline { get; }
    }
}
