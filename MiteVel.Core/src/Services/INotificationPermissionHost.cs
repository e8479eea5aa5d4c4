/*
 * Exposes the notification permission service to whatever code holds the host.
 */
namespace MiteVel.Core.Services
{
    public interface INotificationPermissionHost
    {
        INotificationPermissionService NotificationPermissionService { get; }
    }
}
