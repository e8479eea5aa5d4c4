/*
 * Actions that may be needed to make geolocation available.
 */
namespace MiteVel.Core.Models.Hardware
{
    public enum GeolocationPermissionAction
    {
        EnableGeolocationAccess,
        EnableGeolocationService,
        RequestPermission
    }
}
