/*
 * Exposes the ILocalNotificationService instance that a host supplies to callers.
 */
namespace MiteVel.LocalNotificationManager
{
    public interface ILocalNotificationHost
    {
        ILocalNotificationService LocalNotificationService { get; }
    }
}
