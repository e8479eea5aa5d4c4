/*
 * Asks for notification permission, returning whether it was granted, and checks the current
 * permission state.
 */
using MiteVel.Core.Models;
using System.Threading.Tasks;

namespace MiteVel.Core.Services
{
    public interface INotificationPermissionService
    {
        Task<bool> AskNotificationPermission();
        Task<NotificationPermissionResult> CheckNotificationPermission();
    }
}
