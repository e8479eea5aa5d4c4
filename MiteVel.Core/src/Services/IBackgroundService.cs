/*
 * Runs a cancellable async action in the background, with optional callbacks for when it ends,
 * expires or fails, and a task name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core.Services
{
    public interface IBackgroundService
    {
        Task RunAsync(Func<CancellationToken, Task> action, Func<Task> onEnded = null, Func<Task> onExpiring = null, Action<Exception> onError = null, string taskName = "RALNEZO_Background_Task");
    }
}
