/*
 * Bridges a Java listener callback to a .NET event. Construction creates the Java peer object, and
 * each OnDataInserted call wraps the inserted object in event args and raises Handler, if set,
 * with the sender given at construction.
 */
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Internal.Storage.Cache.DB
{
    [global::Android.Runtime.Register ("mono/com/dravavex/library/internal/storage/cache/db/DravavexDBInsertionListenerImplementor")]
    internal sealed class IDravavexDBInsertionListenerImplementor : Java.Lang.Object, IDravavexDBInsertionListener
    {
        object sender;

        public EventHandler<DravavexDBInsertionEventArgs> Handler;

        public IDravavexDBInsertionListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dravavex/library/internal/storage/cache/db/DravavexDBInsertionListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        public void OnDataInserted (Java.Lang.Object p0)
        {
            // Reading Handler once into a local means a handler removed after the null check
            // cannot cause a null invocation.
            var __h = Handler;
            if (__h != null)
                __h (sender, new DravavexDBInsertionEventArgs (p0));
        }
        internal static bool __IsEmpty (IDravavexDBInsertionListenerImplementor value)
        {
            // True when no subscriber remains.
            return value.Handler == null;
        }
    }
}
