/*
 * Wraps the Java class SingleThreadPoolExecutor, a ThreadPoolExecutor subclass, giving managed
 * code its no-argument constructor and setIdentifier. The constructor creates the Java instance,
 * unless the runtime has already supplied the handle, and setIdentifier sends a Java string and
 * wraps the executor that Java returns, so calls can be chained. All other pool behavior comes
 * from the inherited ThreadPoolExecutor wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Util.Threading {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='SingleThreadPoolExecutor']"
	[global::Android.Runtime.RegisterAttribute ("com/dravavex/library/util/threading/SingleThreadPoolExecutor", DoNotGenerateAcw=true)]
	public class SingleThreadPoolExecutor : global::Java.Util.Concurrent.ThreadPoolExecutor {
		/// <summary>
		/// Hides the inherited class_ref, so this class handle, not the base ThreadPoolExecutor's,
		/// is used for this type.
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
		/// The runtime wraps existing Java instances through this constructor; it passes the handle
		/// and ownership straight to the base wrapper.
		/// </summary>
		protected SingleThreadPoolExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='SingleThreadPoolExecutor']/constructor[@name='SingleThreadPoolExecutor' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SingleThreadPoolExecutor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object and this managed peer is
			// being attached, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation is split into allocate, take ownership of the handle, then run "()V";
			// GetType() makes managed subclasses allocate their own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_setIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentifier_Ljava_lang_String_ == null)
				cb_setIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIdentifier_Ljava_lang_String_);
			return cb_setIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound path for a managed override; the returned executor is handed back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_SetIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			SingleThreadPoolExecutor __this = global::Java.Lang.Object.GetObject<SingleThreadPoolExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetIdentifier (identifier));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='SingleThreadPoolExecutor']/method[@name='setIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setIdentifier", "(Ljava/lang/String;)Lcom/dravavex/library/util/threading/SingleThreadPoolExecutor;", "GetSetIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dravavex.Library.Util.Threading.SingleThreadPoolExecutor? SetIdentifier (string? identifier)
		{
			// The identifier becomes a Java string whose local reference is freed in finally.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIdentifier.(Ljava/lang/String;)Lcom/dravavex/library/util/threading/SingleThreadPoolExecutor;", this, __args);
				// Java returns an executor; GetObject wraps it and owns the returned local
				// reference, and a null result gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Threading.SingleThreadPoolExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released after the call whether it succeeded or threw, so local references do
				// not build up.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Member table for this class, shared by the constructor and SetIdentifier.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/util/threading/SingleThreadPoolExecutor", typeof (SingleThreadPoolExecutor));
	}
}
