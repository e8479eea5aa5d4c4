/*
 * Exposes the static members of the Java class com/dravavex/library/core/DravavexCore to C#
 * through JNI, so managed code can read and change its settings, feature states, user fields and
 * session data. Every member follows the same path: it names a Java method by a "name.signature"
 * id, packs its arguments into a stack-allocated JniArgumentValue array, calls through the shared
 * _members table, and turns the raw JNI result back into a .NET value. Strings and Java objects
 * cross the boundary as local references, and each one is released in a finally block or handed to
 * a converter that takes ownership of it. Apart from the constructor, all members are static, so
 * they need no instance and share only the Java class's own state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Core {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper for this
	/// type, because the Java class named here already exists. The managed type is only a proxy
	/// onto it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dravavex/library/core/DravavexCore", DoNotGenerateAcw=true)]
	public class DravavexCore : global::Java.Lang.Object {
		/// <summary>
		/// Holds the lookup table for every Java method reached below, keyed by the JNI class name.
		/// It resolves each "name.signature" id to a method ID the first time that id is used. If
		/// the class name does not match the Java class exactly, each call through this table
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/core/DravavexCore", typeof (DravavexCore));

		/// <summary>
		/// Gives other binding code in this assembly the raw JNI handle of the Java class. It takes
		/// the handle from _members, so the class reference has one owner.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so any instance calls it
		/// makes resolve against com/dravavex/library/core/DravavexCore.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report the Java class handle and managed type of this binding to
		/// the Java.Lang.Object base. The base compares them with an instance's actual type, which
		/// lets it tell this proxy apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or only copies it, and a wrong choice either
		/// leaks a reference or frees one still in use.
		/// </summary>
		protected DravavexCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java DravavexCore through its no-argument constructor, whose signature
		/// "()V" means no parameters and a void result. The base call starts with no handle so the
		/// body can decide how the Java side gets built.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DravavexCore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when the runtime built this object from the Java side. In
			// that case nothing more is created, which avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the fixed DravavexCore type lets a managed subclass
			// get its own Java peer class constructed. The call returns a local reference to the
			// new Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this wrapper take ownership of the local reference. The
			// wrapper turns it into a lasting reference and frees the local one, so none is left
			// behind.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction after the handle is set. It must follow SetHandle because it
			// runs the Java constructor against the object this wrapper now owns.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Boolean properties map the JNI type "Z". The getter calls the static
		/// "isAutoScreenRecordingEnabled" with no arguments, and the setter passes the value as the
		/// single argument of "(Z)V". For example, assigning true sends one JniArgumentValue
		/// holding true and gets nothing back.
		/// </summary>
		public static unsafe bool AutoScreenRecordingEnabled {
			[Register ("isAutoScreenRecordingEnabled", "()Z", "")]
			get {
				const string __id = "isAutoScreenRecordingEnabled.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
			[Register ("setAutoScreenRecordingEnabled", "(Z)V", "")]
			set {
				const string __id = "setAutoScreenRecordingEnabled.(Z)V";
				// stackalloc puts the argument array on the current stack frame, so it costs no
				// heap allocation. It only lives until the setter returns, which is long enough
				// because the Java call completes first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// String getters receive a local reference to a java.lang.String. JNIEnv.GetString with
		/// TransferLocalRef turns it into a .NET string and frees that reference. A null reference
		/// from Java comes back as a null C# string.
		/// </summary>
		public static unsafe string CurrentView {
			[Register ("getCurrentView", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrentView.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Object getters wrap the returned local reference with GetObject, which takes ownership
		/// through TransferLocalRef and returns null for a null handle. The id uses "Feature$State"
		/// because State is a nested Java class of Feature.
		/// </summary>
		public static unsafe global::Com.Dravavex.Library.Feature.State EncryptionState {
			[Register ("getEncryptionState", "()Lcom/dravavex/library/Feature$State;", "")]
			get {
				const string __id = "getEncryptionState.()Lcom/dravavex/library/Feature$State;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Feature.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "I" is the JNI code for a 32-bit Java int, read here with InvokeInt32Method. The getter
		/// only reads the value, so any range rule is enforced on the Java side.
		/// </summary>
		public static unsafe int EncryptorVersion {
			[Register ("getEncryptorVersion", "()I", "")]
			get {
				const string __id = "getEncryptorVersion.()I";
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
		}

		/// <summary>
		/// The getter reads the string as in the other string properties. The setter builds a Java
		/// string from value and passes its local reference as the one argument of
		/// "(Ljava/lang/String;)V".
		/// </summary>
		public static unsafe string EnteredEmail {
			[Register ("getEnteredEmail", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEnteredEmail.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnteredEmail", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setEnteredEmail.(Ljava/lang/String;)V";
				// Creates a JNI local reference to a new Java string. A null value yields a null
				// handle, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Frees the local reference even when the Java call throws. Repeated calls
					// would otherwise fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same read and write pattern as EnteredEmail: a Java string in, a .NET string out, with
		/// the local reference freed in the setter's finally block.
		/// </summary>
		public static unsafe string EnteredUsername {
			[Register ("getEnteredUsername", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEnteredUsername.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnteredUsername", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setEnteredUsername.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the Java LinkedHashMap wrapper as is, without turning it into a .NET dictionary,
		/// unlike RetrieveAllSDKAttributes. Code that reads it uses the Java collection API, and
		/// null comes back when Java returns null.
		/// </summary>
		public static unsafe global::Java.Util.LinkedHashMap ExtraAttachmentFiles {
			[Register ("getExtraAttachmentFiles", "()Ljava/util/LinkedHashMap;", "")]
			get {
				const string __id = "getExtraAttachmentFiles.()Ljava/util/LinkedHashMap;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Boolean pair on the JNI signatures "()Z" and "(Z)V", built the same way as
		/// AutoScreenRecordingEnabled.
		/// </summary>
		public static unsafe bool FirstRunAfterEncryptorUpdate {
			[Register ("isFirstRunAfterEncryptorUpdate", "()Z", "")]
			get {
				const string __id = "isFirstRunAfterEncryptorUpdate.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
			[Register ("setFirstRunAfterEncryptorUpdate", "(Z)V", "")]
			set {
				const string __id = "setFirstRunAfterEncryptorUpdate.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// "J" is a 64-bit Java long, read with InvokeInt64Method into a C# long. Neither this nor
		/// FirstSeen has a setter here.
		/// </summary>
		public static unsafe long FirstRunAt {
			[Register ("getFirstRunAt", "()J", "")]
			get {
				const string __id = "getFirstRunAt.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		public static unsafe long FirstSeen {
			[Register ("getFirstSeen", "()J", "")]
			get {
				const string __id = "getFirstSeen.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		/// <summary>
		/// Has both a getter and a setter, while IdentifiedUsername below only has a getter.
		/// </summary>
		public static unsafe string IdentifiedUserEmail {
			[Register ("getIdentifiedUserEmail", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIdentifiedUserEmail.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIdentifiedUserEmail", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setIdentifiedUserEmail.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public static unsafe string IdentifiedUsername {
			[Register ("getIdentifiedUsername", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIdentifiedUsername.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only Java boolean queries, each calling a no-argument "()Z" method. A value may
		/// change between two reads because each read calls Java again.
		/// </summary>
		public static unsafe bool IsAPMEnabled {
			[Register ("isAPMEnabled", "()Z", "")]
			get {
				const string __id = "isAPMEnabled.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		public static unsafe bool IsAppOnForeground {
			[Register ("isAppOnForeground", "()Z", "")]
			get {
				const string __id = "isAppOnForeground.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		public static unsafe bool IsFeaturesFetchedBefore {
			[Register ("isFeaturesFetchedBefore", "()Z", "")]
			get {
				const string __id = "isFeaturesFetchedBefore.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		public static unsafe bool IsForegroundBusy {
			[Register ("isForegroundBusy", "()Z", "")]
			get {
				const string __id = "isForegroundBusy.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		public static unsafe bool IsReproStepsScreenshotEnabled {
			[Register ("isReproStepsScreenshotEnabled", "()Z", "")]
			get {
				const string __id = "isReproStepsScreenshotEnabled.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		public static unsafe bool IsUserLoggedOut {
			[Register ("isUserLoggedOut", "()Z", "")]
			get {
				const string __id = "isUserLoggedOut.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		public static unsafe bool IsUsersPageEnabled {
			[Register ("isUsersPageEnabled", "()Z", "")]
			get {
				const string __id = "isUsersPageEnabled.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		/// <summary>
		/// Long pair on "()J" and "(J)V". The setter passes a 64-bit value unchanged, so no
		/// truncation happens at this boundary.
		/// </summary>
		public static unsafe long LastSeenTimestamp {
			[Register ("getLastSeenTimestamp", "()J", "")]
			get {
				const string __id = "getLastSeenTimestamp.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
			[Register ("setLastSeenTimestamp", "(J)V", "")]
			set {
				const string __id = "setLastSeenTimestamp.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Typed only as Java.Lang.Object because the Java method returns java.lang.Object. A
		/// caller needs a JNI-aware cast such as JavaCast to reach a concrete type.
		/// </summary>
		public static unsafe global::Java.Lang.Object LastSeenView {
			[Register ("getLastSeenView", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getLastSeenView.()Ljava/lang/Object;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property type is a bound Java interface. GetObject returns a managed object that
		/// implements it around the Java reference, or null if no listener is set.
		/// </summary>
		public static unsafe global::Com.Dravavex.Library.Model.Report.IOnReportCreatedListener OnReportCreatedListener {
			[Register ("getOnReportCreatedListener", "()Lcom/dravavex/library/model/Report$OnReportCreatedListener;", "")]
			get {
				const string __id = "getOnReportCreatedListener.()Lcom/dravavex/library/model/Report$OnReportCreatedListener;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Report.IOnReportCreatedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same interface-wrapping pattern as OnReportCreatedListener, here for the Java
		/// OnSdkInvokedCallback type.
		/// </summary>
		public static unsafe global::Com.Dravavex.Library.IOnSdkInvokedCallback OnSdkInvokedCallback {
			[Register ("getOnSdkInvokedCallback", "()Lcom/dravavex/library/OnSdkInvokedCallback;", "")]
			get {
				const string __id = "getOnSdkInvokedCallback.()Lcom/dravavex/library/OnSdkInvokedCallback;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IOnSdkInvokedCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw int from Java. Its meaning is not decoded here.
		/// </summary>
		public static unsafe int Platform {
			[Register ("getPlatform", "()I", "")]
			get {
				const string __id = "getPlatform.()I";
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
		}

		public static unsafe int PrimaryColor {
			[Register ("getPrimaryColor", "()I", "")]
			get {
				const string __id = "getPrimaryColor.()I";
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
		}

		/// <summary>
		/// String pair built the same way as EnteredEmail. Assigning null sends Java a null string.
		/// </summary>
		public static unsafe string PushNotificationToken {
			[Register ("getPushNotificationToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPushNotificationToken.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPushNotificationToken", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPushNotificationToken.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean pair on "()Z" and "(Z)V", built the same way as AutoScreenRecordingEnabled.
		/// </summary>
		public static unsafe bool PushNotificationTokenSent {
			[Register ("isPushNotificationTokenSent", "()Z", "")]
			get {
				const string __id = "isPushNotificationTokenSent.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
			[Register ("setPushNotificationTokenSent", "(Z)V", "")]
			set {
				const string __id = "setPushNotificationTokenSent.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// The Java return type Session is bound as the interface ISession, so the object comes
		/// back through the interface wrapper, or as null.
		/// </summary>
		public static unsafe global::Com.Dravavex.Library.Model.Common.ISession RunningSession {
			[Register ("getRunningSession", "()Lcom/dravavex/library/model/common/Session;", "")]
			get {
				const string __id = "getRunningSession.()Lcom/dravavex/library/model/common/Session;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Common.ISession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String getter with the same conversion and null handling as CurrentView.
		/// </summary>
		public static unsafe string SDKVersion {
			[Register ("getSDKVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSDKVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Plain int reads with no arguments. The counts come straight from Java and are not
		/// checked here.
		/// </summary>
		public static unsafe int SessionCount {
			[Register ("getSessionCount", "()I", "")]
			get {
				const string __id = "getSessionCount.()I";
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
		}

		public static unsafe int StartedActivitiesCount {
			[Register ("getStartedActivitiesCount", "()I", "")]
			get {
				const string __id = "getStartedActivitiesCount.()I";
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
		}

		public static unsafe string TagsAsString {
			[Register ("getTagsAsString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTagsAsString.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the returned android.app.Activity reference. A null reference gives null, so
		/// callers must check before using it.
		/// </summary>
		public static unsafe global::Android.App.Activity TargetActivity {
			[Register ("getTargetActivity", "()Landroid/app/Activity;", "")]
			get {
				const string __id = "getTargetActivity.()Landroid/app/Activity;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String getter with the same conversion and null handling as CurrentView.
		/// </summary>
		public static unsafe string UserData {
			[Register ("getUserData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserData.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passes filePath to Java as a new string and returns Java's boolean result. The return
		/// sits inside try, so the finally block still frees the path's local reference before the
		/// value reaches the caller.
		/// </summary>
		[Register ("decrypt", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Decrypt (string filePath)
		{
			const string __id = "decrypt.(Ljava/lang/String;)Z";
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// The runnable is cast to Java.Lang.Object to get its handle, so an IRunnable that does
		/// not derive from Java.Lang.Object throws InvalidCastException. A null runnable is sent as
		/// a null reference.
		/// </summary>
		[Register ("doOnBackground", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void DoOnBackground (global::Java.Lang.IRunnable runnable)
		{
			const string __id = "doOnBackground.(Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed runnable reachable until the Java call returns. Without it the
				// collector could finalize the peer and free its handle while Java is still using
				// it.
				global::System.GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Same string-argument pattern as Decrypt, calling "encrypt" with the same signature.
		/// </summary>
		[Register ("encrypt", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Encrypt (string filePath)
		{
			const string __id = "encrypt.(Ljava/lang/String;)Z";
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Takes a Feature and returns a Feature.State, each carried as a Java object reference.
		/// The result is wrapped by GetObject, and null comes back if Java returns null.
		/// </summary>
		[Register ("getFeatureState", "(Lcom/dravavex/library/Feature;)Lcom/dravavex/library/Feature$State;", "")]
		public static unsafe global::Com.Dravavex.Library.Feature.State GetFeatureState (global::Com.Dravavex.Library.Feature feature)
		{
			const string __id = "getFeatureState.(Lcom/dravavex/library/Feature;)Lcom/dravavex/library/Feature$State;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Feature.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Sends the context's handle, or null, to Java and wraps the SQLiteOpenHelper that comes
		/// back. The context is kept alive until the call ends.
		/// </summary>
		[Register ("getDravavexDbHelper", "(Landroid/content/Context;)Landroid/database/sqlite/SQLiteOpenHelper;", "")]
		public static unsafe global::Android.Database.Sqlite.SQLiteOpenHelper GetDravavexDbHelper (global::Android.Content.Context context)
		{
			const string __id = "getDravavexDbHelper.(Landroid/content/Context;)Landroid/database/sqlite/SQLiteOpenHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteOpenHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same context-argument pattern, returning a java.util.Locale wrapper.
		/// </summary>
		[Register ("getLocale", "(Landroid/content/Context;)Ljava/util/Locale;", "")]
		public static unsafe global::Java.Util.Locale GetLocale (global::Android.Content.Context context)
		{
			const string __id = "getLocale.(Landroid/content/Context;)Ljava/util/Locale;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The argument is a java.lang.Class object, such as the result of
		/// Java.Lang.Class.FromType. The result is wrapped as the bound Plugin type.
		/// </summary>
		[Register ("getXPlugin", "(Ljava/lang/Class;)Lcom/dravavex/library/core/plugin/Plugin;", "")]
		public static unsafe global::Com.Dravavex.Library.Core.Plugin.Plugin GetXPlugin (global::Java.Lang.Class clazz)
		{
			const string __id = "getXPlugin.(Ljava/lang/Class;)Lcom/dravavex/library/core/plugin/Plugin;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Context in, Java boolean out. The context is kept alive for the duration of the call.
		/// </summary>
		[Register ("isDatabaseTransactionDisabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsDatabaseTransactionDisabled (global::Android.Content.Context context)
		{
			const string __id = "isDatabaseTransactionDisabled.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This and the two methods below share the signature "(Lcom/dravavex/library/Feature;)Z"
		/// and differ only in the Java method named in the id.
		/// </summary>
		[Register ("isExperimentalFeatureAvailable", "(Lcom/dravavex/library/Feature;)Z", "")]
		public static unsafe bool IsExperimentalFeatureAvailable (global::Com.Dravavex.Library.Feature feature)
		{
			const string __id = "isExperimentalFeatureAvailable.(Lcom/dravavex/library/Feature;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (feature);
			}
		}

		[Register ("isFeatureAvailable", "(Lcom/dravavex/library/Feature;)Z", "")]
		public static unsafe bool IsFeatureAvailable (global::Com.Dravavex.Library.Feature feature)
		{
			const string __id = "isFeatureAvailable.(Lcom/dravavex/library/Feature;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (feature);
			}
		}

		[Register ("isFeatureEnabled", "(Lcom/dravavex/library/Feature;)Z", "")]
		public static unsafe bool IsFeatureEnabled (global::Com.Dravavex.Library.Feature feature)
		{
			const string __id = "isFeatureEnabled.(Lcom/dravavex/library/Feature;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Calls a Java method whose signature "()V" takes nothing and returns nothing, so the
		/// caller gets no value back.
		/// </summary>
		[Register ("isInitialScreenShotAllowed", "()V", "")]
		public static unsafe void IsInitialScreenShotAllowed ()
		{
			const string __id = "isInitialScreenShotAllowed.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// The Java method returns a HashMap. JavaDictionary&lt;string, string&gt;.FromJniHandle
		/// takes the local reference and exposes it as IDictionary&lt;string, string&gt;, and a
		/// null handle yields null.
		/// </summary>
		[Register ("retrieveAllSDKAttributes", "()Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> RetrieveAllSDKAttributes ()
		{
			const string __id = "retrieveAllSDKAttributes.()Ljava/util/HashMap;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sends the int unchanged as the only argument of "(I)V".
		/// </summary>
		[Register ("saveEncryptorVersion", "(I)V", "")]
		public static unsafe void SaveEncryptorVersion (int version)
		{
			const string __id = "saveEncryptorVersion.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (version);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Passes the state's handle, or a null reference when state is null. This and the similar
		/// state setters below differ only in the Java method they call.
		/// </summary>
		[Register ("setBugReportingState", "(Lcom/dravavex/library/Feature$State;)V", "")]
		public static unsafe void SetBugReportingState (global::Com.Dravavex.Library.Feature.State state)
		{
			const string __id = "setBugReportingState.(Lcom/dravavex/library/Feature$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		[Register ("setChatsState", "(Lcom/dravavex/library/Feature$State;)V", "")]
		public static unsafe void SetChatsState (global::Com.Dravavex.Library.Feature.State state)
		{
			const string __id = "setChatsState.(Lcom/dravavex/library/Feature$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		[Register ("setDeprecatedChatState", "(Lcom/dravavex/library/Feature$State;)V", "")]
		public static unsafe void SetDeprecatedChatState (global::Com.Dravavex.Library.Feature.State state)
		{
			const string __id = "setDeprecatedChatState.(Lcom/dravavex/library/Feature$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Argument order must follow the signature: Feature first, then State. Both objects are
		/// kept alive until the call returns. For example, SetFeatureState(f, s) fills __args[0]
		/// with f's handle and __args[1] with s's handle.
		/// </summary>
		[Register ("setFeatureState", "(Lcom/dravavex/library/Feature;Lcom/dravavex/library/Feature$State;)V", "")]
		public static unsafe void SetFeatureState (global::Com.Dravavex.Library.Feature feature, global::Com.Dravavex.Library.Feature.State state)
		{
			const string __id = "setFeatureState.(Lcom/dravavex/library/Feature;Lcom/dravavex/library/Feature$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (feature);
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Single boolean argument on "(Z)V".
		/// </summary>
		[Register ("setInitialScreenShotAllowed", "(Z)V", "")]
		public static unsafe void SetInitialScreenShotAllowed (bool initialScreenShotAllowed)
		{
			const string __id = "setInitialScreenShotAllowed.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initialScreenShotAllowed);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// The time is passed as a Java long with no conversion, so its unit is whatever the Java
		/// side expects.
		/// </summary>
		[Register ("setLastContactedAt", "(J)V", "")]
		public static unsafe void SetLastContactedAt (long time)
		{
			const string __id = "setLastContactedAt.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (time);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("setMessagingState", "(Lcom/dravavex/library/Feature$State;)V", "")]
		public static unsafe void SetMessagingState (global::Com.Dravavex.Library.Feature.State state)
		{
			const string __id = "setMessagingState.(Lcom/dravavex/library/Feature$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// JavaTypeParameters records the Java generic bound "T extends ...Plugin", which JNI
		/// erases to a plain Class parameter. Passing any other Class type therefore compiles here
		/// and is only checked, if at all, by Java.
		/// </summary>
		[Register ("setPluginState", "(Ljava/lang/Class;I)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.dravavex.library.core.plugin.Plugin"})]
		public static unsafe void SetPluginState (global::Java.Lang.Class clazz, int state)
		{
			const string __id = "setPluginState.(Ljava/lang/Class;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (state);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		[Register ("setPushNotificationState", "(Lcom/dravavex/library/Feature$State;)V", "")]
		public static unsafe void SetPushNotificationState (global::Com.Dravavex.Library.Feature.State state)
		{
			const string __id = "setPushNotificationState.(Lcom/dravavex/library/Feature$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		[Register ("setRepliesState", "(Lcom/dravavex/library/Feature$State;)V", "")]
		public static unsafe void SetRepliesState (global::Com.Dravavex.Library.Feature.State state)
		{
			const string __id = "setRepliesState.(Lcom/dravavex/library/Feature$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// No-argument void call. Any effect of this call lives only in the Java class.
		/// </summary>
		[Register ("setTemporaryDisabled", "()V", "")]
		public static unsafe void SetTemporaryDisabled ()
		{
			const string __id = "setTemporaryDisabled.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}
	}
}
