/*
 * Actions that may be needed to gain notification access.
 */
namespace MiteVel.Core.Models
{
    public enum NotificationPermissionAction
    {
        EnableNotificationAccess,
        RequestPermission
    }
}
