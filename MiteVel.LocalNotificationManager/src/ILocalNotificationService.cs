/*
 * Contract for creating local notifications and for cancelling one by int id or all of them.
 */
namespace MiteVel.LocalNotificationManager
{
    public interface ILocalNotificationService
    {
        int Create(string headline, string body, byte[] icon = null, string openUrl = null, int timerSec = 0);
        void Cancel(int id);
        void CancelAll();
    }
}
