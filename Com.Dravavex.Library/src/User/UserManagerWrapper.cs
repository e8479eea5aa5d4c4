/*
 * Exposes a Java user-info class to .NET by calling its methods through JNI. Every member goes
 * through one shared `_members` table, which locates the Java class and finds each method by its
 * name and signature string. The static properties call static Java getters and copy the returned
 * Java strings into managed strings. `GetUUIDAsync` hands a listener object to Java and returns
 * without waiting for a result.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dravavex.Library.User
{
    [Register ("com/dravavex/library/user/UserManagerWrapper", DoNotGenerateAcw = true)]
    public class UserManagerWrapper : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/user/UserManagerWrapper", typeof (UserManagerWrapper));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; `transfer`
        /// says whether the wrapper takes ownership of the reference.
        /// </summary>
        protected UserManagerWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe UserManagerWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // `Handle` is already set when Java created the object and the runtime is building its
            // managed peer, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The local reference returned here goes to `SetHandle`, which takes ownership, before
            // `FinishCreateInstance` runs the Java constructor.
            var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        public static unsafe string UserEmail {
            [Register ("getUserEmail", "()Ljava/lang/String;", "")]
            get {
                var result = _members.StaticMethods.InvokeObjectMethod ("getUserEmail.()Ljava/lang/String;", null);
                // `TransferLocalRef` lets `GetString` release the local reference after copying
                // the text.
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string UserName {
            [Register ("getUserName", "()Ljava/lang/String;", "")]
            get {
                var result = _members.StaticMethods.InvokeObjectMethod ("getUserName.()Ljava/lang/String;", null);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string UserUUID {
            [Register ("getUserUUID", "()Ljava/lang/String;", "")]
            get {
                var result = _members.StaticMethods.InvokeObjectMethod ("getUserUUID.()Ljava/lang/String;", null);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("getUUIDAsync", "(Lcom/dravavex/library/internal/storage/cache/db/DravavexDBInsertionListener;)V", "")]
        public static unsafe void GetUUIDAsync (global::Com.Dravavex.Library.Internal.Storage.Cache.DB.IDravavexDBInsertionListener listener)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null listener becomes a null Java reference; a non-null listener must also be
                // a `Java.Lang.Object`, or the cast throws.
                args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.StaticMethods.InvokeVoidMethod ("getUUIDAsync.(Lcom/dravavex/library/internal/storage/cache/db/DravavexDBInsertionListener;)V", args);
            } finally {
                // Keeps the listener reachable until the Java call returns, so its handle stays
                // valid while `args` holds it.
                GC.KeepAlive (listener);
            }
        }
    }
}
