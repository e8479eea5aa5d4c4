/*
 * Wraps the Java class ReturnableSingleThreadExecutor, offering execute for a plain Runnable and
 * executeAndGet for a ReturnableRunnable whose result comes back as a Java object. The public
 * constructor creates the backing Java instance; outbound calls marshal their argument handle
 * through the shared _members table, and the inbound n_ methods let Java reach managed overrides.
 * The wrapper holds no state beyond its Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Util.Threading {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ReturnableSingleThreadExecutor']"
	[global::Android.Runtime.RegisterAttribute ("com/dravavex/library/util/threading/ReturnableSingleThreadExecutor", DoNotGenerateAcw=true)]
	public class ReturnableSingleThreadExecutor : global::Java.Lang.Object {
		/// <summary>
		/// Class handle shared by all instances, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper now owns the
		/// reference.
		/// </summary>
		protected ReturnableSingleThreadExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ReturnableSingleThreadExecutor']/constructor[@name='ReturnableSingleThreadExecutor' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ReturnableSingleThreadExecutor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is activating this managed peer for an
			// instance that Java created; returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass create an instance of its own Java class
			// instead of the base class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference to the wrapper, which takes ownership
			// of it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor "()V" on the object allocated above; the
			// handle must be set first.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_execute_Ljava_lang_Runnable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Execute; it builds the delegate for n_Execute once
		/// and reuses it.
		/// </summary>
		static Delegate GetExecute_Ljava_lang_Runnable_Handler ()
		{
			if (cb_execute_Ljava_lang_Runnable_ == null)
				cb_execute_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Execute_Ljava_lang_Runnable_);
			return cb_execute_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Java reaches a managed override of Execute here; both handles are borrowed, so neither
		/// wrapper takes ownership.
		/// </summary>
		static void n_Execute_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			ReturnableSingleThreadExecutor __this = global::Java.Lang.Object.GetObject<ReturnableSingleThreadExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.Execute (runnable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ReturnableSingleThreadExecutor']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[global::Android.Runtime.Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Execute (global::Java.Lang.IRunnable runnable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is not marked nullable, but a null runnable is still sent to Java
				// as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("execute.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Keeps the runnable's wrapper alive until the Java call returns.
				GC.KeepAlive (runnable);
			}
		}

		static Delegate cb_executeAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_;
#pragma warning disable 0169
		static Delegate GetExecuteAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_Handler ()
		{
			if (cb_executeAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_ == null)
				cb_executeAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExecuteAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_);
			return cb_executeAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_;
		}

		/// <summary>
		/// ToLocalJniHandle gives the Java caller a fresh local reference to the managed result;
		/// the managed side keeps its own wrapper.
		/// </summary>
		static IntPtr n_ExecuteAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			ReturnableSingleThreadExecutor __this = global::Java.Lang.Object.GetObject<ReturnableSingleThreadExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.Apichecker.IReturnableRunnable runnable = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Apichecker.IReturnableRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteAndGet (runnable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ReturnableSingleThreadExecutor']/method[@name='executeAndGet' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.apichecker.ReturnableRunnable<T>']]"
		[global::Android.Runtime.Register ("executeAndGet", "(Lcom/dravavex/library/apichecker/ReturnableRunnable;)Ljava/lang/Object;", "GetExecuteAndGet_Lcom_dravavex_library_apichecker_ReturnableRunnable_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ExecuteAndGet (global::Com.Dravavex.Library.Apichecker.IReturnableRunnable runnable)
		{
			// Java's type parameter T is erased to Object, so callers get a plain Java.Lang.Object
			// and must convert it to the type they expect.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("executeAndGet.(Lcom/dravavex/library/apichecker/ReturnableRunnable;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef makes the returned wrapper own the local reference from the
				// call, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Member table for this JNI class; class_ref and every call above go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/util/threading/ReturnableSingleThreadExecutor", typeof (ReturnableSingleThreadExecutor));
	}
}
