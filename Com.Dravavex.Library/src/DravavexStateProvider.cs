/*
 * Declares the managed wrapper for the existing Java class
 * com/dravavex/library/DravavexStateProvider and exposes its static getInstance as Instance. Every
 * JNI lookup, including the State calls in the other partial, goes through the single _members
 * table.
 */
using System;

using Android.Runtime;

namespace Com.Dravavex.Library {
	/// <summary>
	/// Provides the global instance that holds the SDK state.
	/// </summary>
	/// <java-name>com/dravavex/library/DravavexStateProvider</java-name>
	[global::Android.Runtime.Register ("com/dravavex/library/DravavexStateProvider", DoNotGenerateAcw=true)]
	public partial class DravavexStateProvider : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches class and method IDs, looked up by the "name.signature" strings
		/// passed to it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/DravavexStateProvider", typeof (DravavexStateProvider));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this with ThresholdType to tell an instance of exactly this class from
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper owns the reference.
		/// </summary>
		protected DravavexStateProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// getInstance
		/// </java-name>
		public static unsafe global::Com.Dravavex.Library.DravavexStateProvider Instance {
			// Empty connector: a static method cannot be overridden, so no callback is registered.
			[Register ("getInstance", "()Lcom/dravavex/library/DravavexStateProvider;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.DravavexStateProvider> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dravavex/library/DravavexStateProvider;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
