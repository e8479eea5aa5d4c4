/*
 * Adapts one .NET Action to two Java callback interfaces from the Dravavex library, so the SDK's
 * dismiss callback and its invoke callback both run the same action, skipping it when null.
 */
using System;
using Android.Gms.Tasks;
using Com.Dravavex.Library;
using Com.Dravavex.Library.Invocation;
using Java.Util;

namespace MiteVel.Core.Droid.Services
{
    class DravavexCallback : Java.Lang.Object, IOnSdkDismissCallback, IOnInvokeCallback
    {
        private readonly Action action;

        public DravavexCallback(Action action)
        {
            this.action = action;
        }

        public void Call(OnSdkDismissCallbackDismissType p0, OnSdkDismissCallbackReportType p1)
        {
            action?.Invoke();
        }

        public void OnInvoke()
        {
            action?.Invoke();
        }
    }
}
