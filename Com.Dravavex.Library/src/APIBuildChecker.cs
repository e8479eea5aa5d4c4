/*
 * Exposes a Java class to managed code through JNI. One shared static member table resolves the
 * Java type and its methods. The public constructor creates a Java instance only when no handle is
 * attached yet, and Check forwards to the Java static method, passing no arguments.
 */
using System;

namespace Com.Dravavex.Library {
	
	[global::Android.Runtime.Register ("com/dravavex/library/APIBuildChecker", DoNotGenerateAcw=true)]
	public class APIBuildChecker : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected APIBuildChecker (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe APIBuildChecker ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero) {
				return;
			}

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef gives this object ownership of the local reference that
			// StartCreateInstance returned.
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		[global::Android.Runtime.Register ("check", "()V", "")]
		public static unsafe void Check ()
		{
			_members.StaticMethods.InvokeVoidMethod ("check.()V", null);
		}

		/// <summary>
		/// Keyed by the JNI class name; class_ref, the threshold properties, the constructor and
		/// Check all read from this one table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dravavex/library/APIBuildChecker", typeof (APIBuildChecker));
	}
}
