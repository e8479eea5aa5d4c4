/*
 * Specializes the generic permission result with a push-notification-specific action enum.
 */
namespace MiteVel.Core.Models
{
    public class PushNotificationPermissionResult:PermissionResult<PushNotificationPermissionAction>
    {
    }

    public enum PushNotificationPermissionAction
    {
        EnablePushNotificationAccess,
        RequestPermission
    }
}
