/*
 * Lets managed code hold and call a Java object that implements the Action interface when it has
 * no managed implementation of its own. The constructor checks that the handle is an Action, then
 * keeps a global reference to the object's runtime class, which OnAffirmed and OnDenied use to
 * look up and cache their method IDs. Dispose releases that reference. The static n_ methods carry
 * Java calls the other way, to the managed IAction.
 */
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Util.Memory {
	/// <java-name>com/dravavex/library/util/memory/Action</java-name>
	[global::Android.Runtime.Register ("com/dravavex/library/util/memory/Action", DoNotGenerateAcw=true)]
	internal class IActionInvoker : global::Java.Lang.Object, IAction {
		/// <summary>
		/// Global reference to this object's own class, which can be a concrete implementing class
		/// rather than the interface; it is owned by this instance.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Dravavex.Library.Util.Memory.IAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IAction> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that does not implement Action throws
		/// InvalidCastException, naming the real class, before any wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dravavex.library.util.memory.Action"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deletion means a second Dispose does not delete the same global
		/// reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for this native frame; it
			// is promoted to a global one so that later method lookups can use it, and the local
			// one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAffirmed;
		static Delegate GetOnAffirmedHandler ()
		{
			if (cb_onAffirmed == null)
				cb_onAffirmed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAffirmed);
			return cb_onAffirmed;
		}

		static void n_OnAffirmed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Util.Memory.IAction __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAffirmed ();
		}

		IntPtr id_onAffirmed;
		public void OnAffirmed ()
		{
			// The method ID is looked up on this object's class at the first call and cached per
			// instance, since class_ref can differ between instances.
			if (id_onAffirmed == IntPtr.Zero)
				id_onAffirmed = JNIEnv.GetMethodID (class_ref, "onAffirmed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAffirmed);
		}

		static Delegate cb_onDenied;
		static Delegate GetOnDeniedHandler ()
		{
			if (cb_onDenied == null)
				cb_onDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDenied);
			return cb_onDenied;
		}

		static void n_OnDenied (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Util.Memory.IAction __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDenied ();
		}

		IntPtr id_onDenied;
		/// <summary>
		/// Same lazy lookup as OnAffirmed, with its own cached ID for onDenied.
		/// </summary>
		public void OnDenied ()
		{
			if (id_onDenied == IntPtr.Zero)
				id_onDenied = JNIEnv.GetMethodID (class_ref, "onDenied", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDenied);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/util/memory/Action", typeof (IActionInvoker));
	}

}
