/*
 * Exposes static helpers from the Java class ThreadUtils: a main-thread check, stack trace text
 * built from StackTraceElement arrays, and JSON data for the main thread or for all threads. Each
 * wrapper turns its arguments into JNI values, calls the static Java method through _members, then
 * converts the result and frees the local references it created. The public constructor exists,
 * but every helper shown here is static and needs no instance.
 */
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Util.Threading {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ThreadUtils']"
	[global::Android.Runtime.RegisterAttribute ("com/dravavex/library/util/threading/ThreadUtils", DoNotGenerateAcw=true)]
	public class ThreadUtils : global::Java.Lang.Object {
		/// <summary>
		/// Static class handle from _members, hiding the inherited member.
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

		protected ThreadUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ThreadUtils']/constructor[@name='ThreadUtils' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ThreadUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java handle to this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new local reference is handed to this wrapper before the Java constructor runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Shared table for the JNI class; all of the static calls below resolve their method IDs
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/util/threading/ThreadUtils", typeof (ThreadUtils));

		public static unsafe bool IsCurrentThreadMain {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ThreadUtils']/method[@name='isCurrentThreadMain' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCurrentThreadMain", "()Z", "")]
			get {
				// A static call with no arguments, so the argument pointer is null; the Java
				// boolean comes back directly as a bool.
				return _members.StaticMethods.InvokeBooleanMethod ("isCurrentThreadMain.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ThreadUtils']/method[@name='buildStackTraceFromElements' and count(parameter)=2 and parameter[1][@type='java.lang.StackTraceElement[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildStackTraceFromElements", "([Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? BuildStackTraceFromElements (global::Java.Lang.StackTraceElement[]? stackTraceElements, string? errorName)
		{
			// A null array is sent as IntPtr.Zero; otherwise NewArray builds a new Java array
			// holding the managed elements.
			IntPtr native_stackTraceElements;
			if (stackTraceElements != null) {
				native_stackTraceElements = JNIEnv.NewArray (stackTraceElements);
			} else {
				native_stackTraceElements = IntPtr.Zero;
			}
			// The error name becomes a Java string whose local reference is deleted in finally.
			IntPtr native_errorName = JNIEnv.NewString (errorName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stackTraceElements);
				__args [1] = new JniArgumentValue (native_errorName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildStackTraceFromElements.([Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString turns the returned Java string into a managed one and releases the
				// returned reference, because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (stackTraceElements != null) {
					// Copies the Java array's contents back into the managed array, so the caller
					// sees any change Java made, and then frees the array's local reference.
					JNIEnv.CopyArray (native_stackTraceElements, stackTraceElements);
					JNIEnv.DeleteLocalRef (native_stackTraceElements);
				}
				JNIEnv.DeleteLocalRef (native_errorName);
				GC.KeepAlive (stackTraceElements);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ThreadUtils']/method[@name='getMainThreadData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getMainThreadData", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? GetMainThreadData (string? errorName)
		{
			// The error name is passed as the only argument; its local reference is freed after
			// the call.
			IntPtr native_errorName = JNIEnv.NewString (errorName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMainThreadData.(Ljava/lang/String;)Lorg/json/JSONObject;", __args);
				// The JSONObject wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.threading']/class[@name='ThreadUtils']/method[@name='getThreadsData' and count(parameter)=1 and parameter[1][@type='java.lang.Thread']]"
		[global::Android.Runtime.Register ("getThreadsData", "(Ljava/lang/Thread;)Lorg/json/JSONArray;", "")]
		public static unsafe global::Org.Json.JSONArray? GetThreadsData (global::Java.Lang.Thread? crashingThread)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null crashingThread is passed as IntPtr.Zero; the returned JSONArray wrapper
				// owns the reference it gets back, and the thread's wrapper is kept alive until
				// the call ends.
				__args [0] = new JniArgumentValue ((crashingThread == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crashingThread).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getThreadsData.(Ljava/lang/Thread;)Lorg/json/JSONArray;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (crashingThread);
			}
		}
	}
}
