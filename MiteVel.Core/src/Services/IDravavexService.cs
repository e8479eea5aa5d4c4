/*
 * Contract with an Invoke call, info and error logging, and events raised before invoking and
 * after dismissal.
 */
using System;

namespace MiteVel.Core.Services
{
    public interface IDravavexService
    {
        void Invoke();
        void LogInfo(string info);
        void LogError(string info);
        event EventHandler OnWillInvoke;
        event EventHandler OnDidDismiss;
    }
}
