/*
 * Binds the Java getState and setState methods of DravavexStateProvider to the managed State
 * property, in both directions. Managed reads and writes call the Java methods through the shared
 * _members table. Each Register attribute names a handler method. That handler lazily builds a
 * delegate whose n_ method finds the managed peer for the Java object and forwards the call to the
 * State property. The callbacks wrap the handles they receive with DoNotTransfer, while the getter
 * takes ownership of the local reference Java returns.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library {
	public partial class DravavexStateProvider {
		/// <summary>
		/// Cached delegate for the getState callback; it is built on first request and then reused.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			// The null check has no lock, so concurrent first calls can each build a delegate, and
			// the last assignment is kept.
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// The incoming handle is borrowed, so DoNotTransfer leaves its release to JNI, and the
		/// result is returned as a new local handle for Java to own.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.DravavexStateProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.DravavexStateProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setState_Lcom_dravavex_library_DravavexState_;
#pragma warning restore 0169

		static Delegate GetSetState_Lcom_dravavex_library_DravavexState_Handler ()
		{
			if (cb_setState_Lcom_dravavex_library_DravavexState_ == null)
				cb_setState_Lcom_dravavex_library_DravavexState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Lcom_dravavex_library_DravavexState_);
			return cb_setState_Lcom_dravavex_library_DravavexState_;
		}

		/// <summary>
		/// Java-to-managed setState: both the provider and the argument are wrapped without taking
		/// ownership, then assigned through the State property.
		/// </summary>
		static void n_SetState_Lcom_dravavex_library_DravavexState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Dravavex.Library.DravavexStateProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.DravavexStateProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.DravavexState state = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.DravavexState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.State = state;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getState
		/// </java-name>
		public virtual unsafe global::Com.Dravavex.Library.DravavexState State {
			[Register ("getState", "()Lcom/dravavex/library/DravavexState;", "GetGetStateHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.DravavexState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getState.()Lcom/dravavex/library/DravavexState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setState", "(Lcom/dravavex/library/DravavexState;)V", "GetSetState_Lcom_dravavex_library_DravavexState_Handler")]
			set {
				// A null value is passed to Java as a null reference.
				IntPtr native_value = value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setState.(Lcom/dravavex/library/DravavexState;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle stays valid
					// for the whole call.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
