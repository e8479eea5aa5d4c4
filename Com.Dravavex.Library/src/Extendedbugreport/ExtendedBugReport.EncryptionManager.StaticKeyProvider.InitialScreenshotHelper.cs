/*
 * Exposes a set of Java classes to .NET through JNI: a bug report class with its State enum, a
 * static EncryptionManager with encrypt and decrypt overloads for byte arrays and strings, a
 * StaticKeyProvider, and an InitialScreenshotHelper that reports its result through a listener.
 * Each managed type holds one static JniPeerMembers built from its Java class name, and every
 * member goes through it. Arguments become JNI references, the Java method or field is looked up
 * by a "name.signature" key, and the returned reference is wrapped as a managed value while
 * temporary local references are released. Listener callbacks run the other way: Java calls static
 * n_ methods on the invoker, which find the managed listener and forward to it. The implementor
 * turns those calls into EventHandler invocations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Extendedbugreport
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.extendedbugreport']/class[@name='ExtendedBugReport']"
	[global::Android.Runtime.Register ("com/dravavex/library/extendedbugreport/ExtendedBugReport", DoNotGenerateAcw=true)]
	public partial class ExtendedBugReport : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members. It is declared with new
		/// so that each bound type exposes its own class and not the one inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes instance member lookups resolve against this
		/// Java class rather than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that this wrapper binds, taken from the same _members as
		/// the other overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members. Together with ThresholdClass, it tells
		/// the runtime which Java class and managed type pair this wrapper represents.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This empty constructor is present for the JNI marshaling system, and is not meant to be called in user code.
		protected ExtendedBugReport (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.extendedbugreport']/class[@name='ExtendedBugReport']/constructor[@name='ExtendedBugReport' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExtendedBugReport () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero here only if something earlier in the constructor chain already
			// attached a Java object. Returning in that case avoids creating a second Java
			// instance for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in three steps. StartCreateInstance allocates the Java object for
			// the no-argument "()V" constructor, passing GetType() so the actual managed type is
			// known. SetHandle binds that object to this wrapper and takes over the local
			// reference. FinishCreateInstance then runs the Java constructor against the already
			// bound wrapper.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built once from the exact JNI class name and the managed type. Every field and method
		/// access in this class resolves through it, so the name must match the Java class exactly
		/// or lookups fail at runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/extendedbugreport/ExtendedBugReport", typeof (ExtendedBugReport));

		[global::Android.Runtime.Register ("com/dravavex/library/extendedbugreport/ExtendedBugReport$State", DoNotGenerateAcw=true)]
		public sealed partial class State : global::Java.Lang.Enum {

			// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.extendedbugreport']/class[@name='ExtendedBugReport']/nested-class[@name='State']/field[@name='DISABLED']"
			[Register ("DISABLED")]
			public static global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State Disabled {
				// Reads the static Java field on every access, using a "NAME.signature" key, and
				// wraps the returned local reference. TransferLocalRef hands that reference to the
				// wrapper, so it is not leaked.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State> (_members.StaticFields.GetObjectValue ("DISABLED.Lcom/dravavex/library/extendedbugreport/ExtendedBugReport$State;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.extendedbugreport']/class[@name='ExtendedBugReport']/nested-class[@name='State']/field[@name='ENABLED_WITH_OPTIONAL_FIELDS']"
			[Register ("ENABLED_WITH_OPTIONAL_FIELDS")]
			public static global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State EnabledWithOptionalFields {
				// Works the same way as Disabled, reading a different static field of the Java
				// enum.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State> (_members.StaticFields.GetObjectValue ("ENABLED_WITH_OPTIONAL_FIELDS.Lcom/dravavex/library/extendedbugreport/ExtendedBugReport$State;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.extendedbugreport']/class[@name='ExtendedBugReport']/nested-class[@name='State']/field[@name='ENABLED_WITH_REQUIRED_FIELDS']"
			[Register ("ENABLED_WITH_REQUIRED_FIELDS")]
			public static global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State EnabledWithRequiredFields {
				// Works the same way as Disabled, reading a different static field of the Java
				// enum.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State> (_members.StaticFields.GetObjectValue ("ENABLED_WITH_REQUIRED_FIELDS.Lcom/dravavex/library/extendedbugreport/ExtendedBugReport$State;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// State keeps its own _members, so this handle is the nested enum's Java class and not
			/// the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the enum's own members so that instance lookups resolve against the nested
			/// Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This empty constructor is present for the JNI marshaling system, and is not meant to be called in user code.
			internal State (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.extendedbugreport']/class[@name='ExtendedBugReport']/nested-class[@name='State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dravavex/library/extendedbugreport/ExtendedBugReport$State;", "")]
			public static unsafe global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State ValueOf (string name)
			{
				// Creates a Java string local reference from name. The finally block deletes it
				// whether valueOf returns or throws, so repeated calls do not pile up local
				// references.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					// The single JNI argument lives in stack memory, which is valid only for the
					// duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The "valueOf.(signature)" key must match the Java method exactly. The Java
					// side decides what happens when name matches no constant.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dravavex/library/extendedbugreport/ExtendedBugReport$State;", __args);
					// Wraps the returned constant and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// values has no Metadata comment, but it is bound the same way, through its Register
			/// name and signature.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/dravavex/library/extendedbugreport/ExtendedBugReport$State;", "")]
			public static unsafe global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State[] Values ()
			{
				// values takes no arguments, so null is passed instead of an argument buffer.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dravavex/library/extendedbugreport/ExtendedBugReport$State;", null);
				// GetArray converts the returned Java array into a new managed State[], wrapping
				// each element, and releases the array's local reference.
				return (global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dravavex.Library.Extendedbugreport.ExtendedBugReport.State));
			}
			/// <summary>
			/// Keyed to the nested class name, which uses '$'. Both State's static and instance
			/// members resolve through this field.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/extendedbugreport/ExtendedBugReport$State", typeof (State));
		}
	}
}

namespace Com.Dravavex.Library.Encryption
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']"
	[global::Android.Runtime.Register ("com/dravavex/library/encryption/EncryptionManager", DoNotGenerateAcw=true)]
	public sealed partial class EncryptionManager : global::Java.Lang.Object {
		/// <summary>
		/// Exposes only an internal handle constructor, so managed code reaches EncryptionManager
		/// through Instance or its static methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/encryption/EncryptionManager", typeof (EncryptionManager));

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

		// This empty constructor is present for the JNI marshaling system, and is not meant to be called in user code.
		internal EncryptionManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']/method[@name='decrypt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("decrypt", "([B)[B", "")]
		public static unsafe byte[] Decrypt (byte[] data)
		{
			// NewArray copies data into a new Java byte[] local reference, which is passed as the
			// only argument.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Calls the static decrypt overload that takes and returns byte[], chosen by its
				// "([B)[B" signature.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("decrypt.([B)[B", __args);
				// The returned Java array is copied into a new managed byte[], separate from data.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java array's contents back into data, so any in-place change the Java
				// side made is visible to the caller. Both this copy and the local reference
				// deletion are skipped when data is null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back above has finished.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']/method[@name='decrypt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decrypt", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Decrypt (string data)
		{
			// The string overload converts data into a Java string local reference, which is freed
			// in the finally block.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Selects the string overload of decrypt by its signature, since both overloads
				// share the Java name.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("decrypt.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']/method[@name='encrypt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("encrypt", "([B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] data)
		{
			// Marshals data the same way as Decrypt(byte[]): it copies the array in, invokes the
			// method, and copies the array back.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Calls the byte[] overload of encrypt. The result is a new managed array, not
				// data.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("encrypt.([B)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies back any change the Java side made to the argument array, except when
				// data is null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back has run.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']/method[@name='encrypt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("encrypt", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Encrypt (string data)
		{
			// Creates a Java string local reference for data, which the finally block deletes.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Selects the string overload of encrypt by its signature.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("encrypt.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Dravavex.Library.Encryption.EncryptionManager Instance {
			get {
				// Reads the static INSTANCE field on every access and wraps the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Encryption.EncryptionManager> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/dravavex/library/encryption/EncryptionManager;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']/field[@name='LINE_FEED']"
		[Register ("LINE_FEED")]
		public const string LineFeed = "\n\r";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='EncryptionManager']/method[@name='getIv' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIv", "()[B", "")]
		public unsafe byte[] GetIv ()
		{
			// Invokes getIv nonvirtually, so the call goes straight to EncryptionManager's own
			// method. The returned Java byte[] is copied into a new managed array.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIv.()[B", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='StaticKeyProvider']"
	[global::Android.Runtime.Register ("com/dravavex/library/encryption/StaticKeyProvider", DoNotGenerateAcw=true)]
	public sealed partial class StaticKeyProvider : global::Java.Lang.Object {
		/// <summary>
		/// StaticKeyProvider has only static members, which resolve through this field.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/encryption/StaticKeyProvider", typeof (StaticKeyProvider));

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

		// This empty constructor is present for the JNI marshaling system, and is not meant to be called in user code.
		internal StaticKeyProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='StaticKeyProvider']/method[@name='getKeyString' and count(parameter)=0]"
		public static unsafe string KeyString {
			// The Register attribute sits on the getter, mapping this property to the static Java
			// method getKeyString.
			[global::Android.Runtime.Register ("getKeyString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKeyString.()Ljava/lang/String;";
				// A zero-length stack buffer serves as the argument pointer for a call that takes
				// no arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Each read of KeyString calls into Java again. The value is not cached on the
				// managed side.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.encryption']/class[@name='StaticKeyProvider']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()Ljava/security/Key;", "")]
		public static unsafe global::Java.Security.IKey A ()
		{
			// Invokes the static Java method registered as "a", which takes no arguments and
			// returns a java.security.Key.
			const string __id = "a.()Ljava/security/Key;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned reference as IKey, taking ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Com.Dravavex.Library.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.core']/class[@name='InitialScreenshotHelper']"
	[global::Android.Runtime.Register ("com/dravavex/library/core/InitialScreenshotHelper", DoNotGenerateAcw=true)]
	public partial class InitialScreenshotHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared by the constructor and CaptureScreenshot to reach the Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/core/InitialScreenshotHelper", typeof (InitialScreenshotHelper));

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

		// This empty constructor is present for the JNI marshaling system, and is not meant to be called in user code.
		protected InitialScreenshotHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.core']/class[@name='InitialScreenshotHelper']/constructor[@name='InitialScreenshotHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InitialScreenshotHelper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object if the constructor chain already attached one to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, binds it to this wrapper, and then runs the Java
			// no-argument constructor, in the same order as the bug report constructor above.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core']/class[@name='InitialScreenshotHelper']/method[@name='captureScreenshot' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.core.InitialScreenshotHelper.InitialScreenshotCapturingListener']]"
		[global::Android.Runtime.Register ("captureScreenshot", "(Lcom/dravavex/library/core/InitialScreenshotHelper$InitialScreenshotCapturingListener;)V", "")]
		public static unsafe void CaptureScreenshot (global::Com.Dravavex.Library.Core.InitialScreenshotHelper.IInitialScreenshotCapturingListener initialScreenshotCapturingListener)
		{
			try {
				// A single-slot argument buffer carries the listener's handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as IntPtr.Zero. The cast to Java.Lang.Object throws
				// InvalidCastException for a listener that does not derive from it, so
				// implementations must be Java-backed objects.
				__args [0] = new JniArgumentValue ((initialScreenshotCapturingListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initialScreenshotCapturingListener).Handle);
				// Calls the static Java method. Any results arrive later through the listener's
				// two callbacks.
				_members.StaticMethods.InvokeVoidMethod ("captureScreenshot.(Lcom/dravavex/library/core/InitialScreenshotHelper$InitialScreenshotCapturingListener;)V", __args);
			} finally {
				// Keeps the listener reachable until the call that uses its handle has returned.
				GC.KeepAlive (initialScreenshotCapturingListener);
			}
		}

		public partial class ScreenshotCapturedSuccessfullyEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Carries the Uri that was passed to OnScreenshotCapturedSuccessfully, as the argument
			/// of the success event.
			/// </summary>
			public ScreenshotCapturedSuccessfullyEventArgs (global::Android.Net.Uri p0)
			{
				this.p0 = p0;
			}
			global::Android.Net.Uri p0;
			public global::Android.Net.Uri P0 {
				get { return p0; }
			}
		}

		public partial class ScreenshotCapturingFailedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Carries the Throwable that was passed to OnScreenshotCapturingFailed, as the
			/// argument of the failure event.
			/// </summary>
			public ScreenshotCapturingFailedEventArgs (global::Java.Lang.Throwable p0)
			{
				this.p0 = p0;
			}
			global::Java.Lang.Throwable p0;
			public global::Java.Lang.Throwable P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.core']/interface[@name='InitialScreenshotHelper.InitialScreenshotCapturingListener']"
		[global::Android.Runtime.Register ("com/dravavex/library/core/InitialScreenshotHelper$InitialScreenshotCapturingListener", "", "Com.Dravavex.Library.Core.InitialScreenshotHelper/IInitialScreenshotCapturingListenerInvoker")]
		public partial interface IInitialScreenshotCapturingListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core']/interface[@name='InitialScreenshotHelper.InitialScreenshotCapturingListener']/method[@name='onScreenshotCapturedSuccessfully' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[global::Android.Runtime.Register ("onScreenshotCapturedSuccessfully", "(Landroid/net/Uri;)V", "GetOnScreenshotCapturedSuccessfully_Landroid_net_Uri_Handler:Com.Dravavex.Library.Core.InitialScreenshotHelper/IInitialScreenshotCapturingListenerInvoker, WelvaDex")]
			void OnScreenshotCapturedSuccessfully (global::Android.Net.Uri p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core']/interface[@name='InitialScreenshotHelper.InitialScreenshotCapturingListener']/method[@name='onScreenshotCapturingFailed' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onScreenshotCapturingFailed", "(Ljava/lang/Throwable;)V", "GetOnScreenshotCapturingFailed_Ljava_lang_Throwable_Handler:Com.Dravavex.Library.Core.InitialScreenshotHelper/IInitialScreenshotCapturingListenerInvoker, WelvaDex")]
			void OnScreenshotCapturingFailed (global::Java.Lang.Throwable p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call it
		/// and Java can call back through the n_ methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravavex/library/core/InitialScreenshotHelper$InitialScreenshotCapturingListener", DoNotGenerateAcw=true)]
		internal class IInitialScreenshotCapturingListenerInvoker : global::Java.Lang.Object, IInitialScreenshotCapturingListener {

			/// <summary>
			/// Keyed to the Java interface name, not to the concrete class of any wrapped object.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/core/InitialScreenshotHelper$InitialScreenshotCapturingListener", typeof (IInitialScreenshotCapturingListenerInvoker));

			/// <summary>
			/// Holds the interface's class handle and is used only by Validate. It is distinct from
			/// the instance field class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, captured in the constructor,
			/// rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference owned by this invoker. It is created in the constructor, used for
			/// method ID lookups, and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a managed listener for handle, letting the runtime pick or create the
			/// wrapper.
			/// </summary>
			public static IInitialScreenshotCapturingListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInitialScreenshotCapturingListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the interface throws InvalidCastException naming both classes instead of
			/// being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dravavex.library.core.InitialScreenshotHelper.InitialScreenshotCapturingListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again, then lets the base class release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one so it
			/// stays valid beyond this JNI frame. The local reference is then deleted.
			/// </summary>
			public IInitialScreenshotCapturingListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The static cb_ fields cache one delegate per callback, shared by all invokers. The
			/// instance id_ fields hold method IDs looked up on first use against this invoker's
			/// class.
			/// </summary>
			static Delegate cb_onScreenshotCapturedSuccessfully_Landroid_net_Uri_;
			IntPtr id_onScreenshotCapturedSuccessfully_Landroid_net_Uri_;
			static Delegate cb_onScreenshotCapturingFailed_Ljava_lang_Throwable_;
			IntPtr id_onScreenshotCapturingFailed_Ljava_lang_Throwable_;

			/// <summary>
			/// Named in the interface's Register attribute. It creates the delegate on the first
			/// request and returns the cached one afterwards. The static field keeps the delegate
			/// from being collected while Java holds it.
			/// </summary>
			static Delegate GetOnScreenshotCapturedSuccessfully_Landroid_net_Uri_Handler ()
			{
				if (cb_onScreenshotCapturedSuccessfully_Landroid_net_Uri_ == null)
					cb_onScreenshotCapturedSuccessfully_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnScreenshotCapturedSuccessfully_Landroid_net_Uri_);
				return cb_onScreenshotCapturedSuccessfully_Landroid_net_Uri_;
			}

			/// <summary>
			/// Called from Java. DoNotTransfer leaves ownership of both incoming references with
			/// JNI. The call is forwarded to whatever managed listener backs native__this.
			/// </summary>
			static void n_OnScreenshotCapturedSuccessfully_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IInitialScreenshotCapturingListener __this = global::Java.Lang.Object.GetObject<IInitialScreenshotCapturingListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnScreenshotCapturedSuccessfully (p0);
			}

			/// <summary>
			/// The managed-to-Java direction. The method ID is looked up once per invoker, then the
			/// Java method is called with the Uri as its only argument.
			/// </summary>
			public unsafe void OnScreenshotCapturedSuccessfully (global::Android.Net.Uri p0)
			{
				if (id_onScreenshotCapturedSuccessfully_Landroid_net_Uri_ == IntPtr.Zero)
					id_onScreenshotCapturedSuccessfully_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "onScreenshotCapturedSuccessfully", "(Landroid/net/Uri;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onScreenshotCapturedSuccessfully_Landroid_net_Uri_, __args);
			}

			/// <summary>
			/// Same lazy caching as the success handler, but for the failure callback.
			/// </summary>
			static Delegate GetOnScreenshotCapturingFailed_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onScreenshotCapturingFailed_Ljava_lang_Throwable_ == null)
					cb_onScreenshotCapturingFailed_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnScreenshotCapturingFailed_Ljava_lang_Throwable_);
				return cb_onScreenshotCapturingFailed_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// Wraps the incoming Java object and Throwable without taking ownership, then forwards
			/// the call to the managed listener.
			/// </summary>
			static void n_OnScreenshotCapturingFailed_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IInitialScreenshotCapturingListener __this = global::Java.Lang.Object.GetObject<IInitialScreenshotCapturingListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnScreenshotCapturingFailed (p0);
			}

			/// <summary>
			/// Looks up onScreenshotCapturingFailed once per invoker, then calls it on the wrapped
			/// Java object.
			/// </summary>
			public unsafe void OnScreenshotCapturingFailed (global::Java.Lang.Throwable p0)
			{
				if (id_onScreenshotCapturingFailed_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onScreenshotCapturingFailed_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onScreenshotCapturingFailed", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onScreenshotCapturingFailed_Ljava_lang_Throwable_, __args);
			}

		}

		[global::Android.Runtime.Register ("mono/com/dravavex/library/core/InitialScreenshotHelper_InitialScreenshotCapturingListenerImplementor")]
		internal sealed partial class IInitialScreenshotCapturingListenerImplementor : global::Java.Lang.Object, IInitialScreenshotCapturingListener {
			/// <summary>
			/// Creates an instance of a Java class that forwards both listener calls into this
			/// managed object. sender is kept so it can be passed as the event source.
			/// </summary>
			public IInitialScreenshotCapturingListenerImplementor(object sender) : base(
				 global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/dravavex/library/core/InitialScreenshotHelper_InitialScreenshotCapturingListenerImplementor", "()V"), 
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef) {
				// Runs the Java no-argument constructor after the base constructor has bound the
				// handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			object sender;

			/// <summary>
			/// A public delegate field that the owner combines handlers into. The method copies it
			/// to a local before the null check, so a handler removed between the check and the
			/// call does not cause a NullReferenceException.
			/// </summary>
			public EventHandler<ScreenshotCapturedSuccessfullyEventArgs> OnScreenshotCapturedSuccessfullyHandler;
			public void OnScreenshotCapturedSuccessfully (global::Android.Net.Uri p0)
			{
				var __h = OnScreenshotCapturedSuccessfullyHandler;
				// When no handler is attached, the callback is dropped without any effect.
				if (__h != null)
					__h (sender, new ScreenshotCapturedSuccessfullyEventArgs (p0));
			}

			/// <summary>
			/// Follows the same copy-then-check pattern as the success handler.
			/// </summary>
			public EventHandler<ScreenshotCapturingFailedEventArgs> OnScreenshotCapturingFailedHandler;
			public void OnScreenshotCapturingFailed (global::Java.Lang.Throwable p0)
			{
				var __h = OnScreenshotCapturingFailedHandler;
				if (__h != null)
					__h (sender, new ScreenshotCapturingFailedEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when both handler fields are null, meaning nothing is subscribed.
			/// A null value throws NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IInitialScreenshotCapturingListenerImplementor value)
			{
				return value.OnScreenshotCapturedSuccessfullyHandler == null && value.OnScreenshotCapturingFailedHandler == null;
			}
		}
	}
}
