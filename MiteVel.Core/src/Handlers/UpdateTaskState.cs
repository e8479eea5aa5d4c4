/*
 * Lifecycle states of an update task, starting at Idle.
 */
namespace MiteVel.Core.Handlers
{
    public enum UpdateTaskState
    {
        Idle,
        Started,
        Succeeded,
        Failed
    }
}
