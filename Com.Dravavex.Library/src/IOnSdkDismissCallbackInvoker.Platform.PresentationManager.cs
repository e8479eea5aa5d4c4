/*
 * Connects a Java library's dismiss callback, its Platform annotation and its PresentationManager
 * to managed code through JNI. The two invoker classes wrap an existing Java object: the
 * constructor checks its class and holds a global reference to that class, and each method looks
 * up its JNI method ID on first use, then calls it with arguments packed into a stack array. In
 * the other direction, each static n_ method turns raw JNI handles back into managed peers and
 * calls the matching managed member, and each Get...Handler method builds that delegate once and
 * caches it. PresentationManager sends its calls through one shared JniPeerMembers table keyed by
 * its Java class name, while Platform only holds integer constants and PlatformAttribute marks the
 * annotation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library {
	/// <java-name>com/dravavex/library/OnSdkDismissCallback</java-name>
	[global::Android.Runtime.Register ("com/dravavex/library/OnSdkDismissCallback", DoNotGenerateAcw=true)]
	internal class IOnSdkDismissCallbackInvoker : global::Java.Lang.Object, global::Com.Dravavex.Library.IOnSdkDismissCallback {

		/// <summary>
		/// Global reference to the wrapped object's runtime Java class, set in the constructor and
		/// deleted in Dispose; the method ID used by Call is resolved against it, so it must stay
		/// valid until disposal.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Per-type member table keyed by the Java interface name; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/OnSdkDismissCallback", typeof (IOnSdkDismissCallbackInvoker));

		/// <summary>
		/// Handle of the declared interface class, used by Validate for the instance check; it
		/// differs from class_ref, which is the concrete class of the wrapped object.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class from class_ref rather than the interface class held
		/// in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer already registered for the handle or a new wrapper; transfer
		/// decides whether the JNI reference passed in is taken over or left with the caller.
		/// </summary>
		public static new IOnSdkDismissCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IOnSdkDismissCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so an object that is
		/// not an instance of the callback interface throws InvalidCastException naming its actual
		/// class before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dravavex.library.OnSdkDismissCallback"));
			return handle;
		}

		/// <summary>
		/// Resetting class_ref to zero after deleting it means a second Dispose finds zero and does
		/// not delete the global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass gives a local reference that is only valid in the current native frame,
		/// so it is promoted to a global reference and the local one is freed right away.
		/// </summary>
		public IOnSdkDismissCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of call; it is null until the handler below
		/// first runs and is reused afterwards.
		/// </summary>
		static Delegate cb_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler that the JNI registration looks up to bind Java's call(DismissType, ReportType)
		/// to n_Call...; the delegate is built only when the cache is still null.
		/// </summary>
		static Delegate GetCall_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_Handler ()
		{
			if (cb_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_ == null)
				cb_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_);
			return cb_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_;
		}

		/// <summary>
		/// Runs when Java invokes call on a managed implementation: the receiver and both enum
		/// objects are wrapped without taking over their references, since Java still owns them,
		/// and then passed to the managed Call.
		/// </summary>
		static void n_Call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dravavex.Library.IOnSdkDismissCallback __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IOnSdkDismissCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dravavex.Library.OnSdkDismissCallbackDismissType? p0 = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.OnSdkDismissCallbackDismissType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.OnSdkDismissCallbackReportType? p1 = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.OnSdkDismissCallbackReportType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Call (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means not yet looked up, and the lookup uses
		/// class_ref, so the ID comes from the object's concrete class.
		/// </summary>
		IntPtr id_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_;
		public unsafe void Call (global::Com.Dravavex.Library.OnSdkDismissCallbackDismissType p0, global::Com.Dravavex.Library.OnSdkDismissCallbackReportType p1)
		{
			if (id_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_ == IntPtr.Zero)
				id_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_ = JNIEnv.GetMethodID (class_ref, "call", "(Lcom/dravavex/library/OnSdkDismissCallback$DismissType;Lcom/dravavex/library/OnSdkDismissCallback$ReportType;)V");
			// Two argument slots on the stack, one per parameter; a null managed argument is
			// passed to Java as a null reference (IntPtr.Zero).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes the Java method on the wrapped object through its handle; the void signature
			// means there is no result to convert.
			JNIEnv.CallVoidMethod  (Handle, id_call_Lcom_dravavex_library_OnSdkDismissCallback_DismissType_Lcom_dravavex_library_OnSdkDismissCallback_ReportType_, __args);
		}

	}

	/// <java-name>com/dravavex/library/Platform</java-name>
	[global::Android.Runtime.Register ("com/dravavex/library/Platform", DoNotGenerateAcw=true)]
	public abstract class Platform : Java.Lang.Object {

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from Platform;
		/// the class serves only as a holder for the constants below.
		/// </summary>
		internal Platform () {}

		/// <summary>
		/// <para>Platform constant indicating Android.</para>
		/// </summary>
		/// <java-name>ANDROID</java-name>
		[global::Android.Runtime.Register ("ANDROID")]
		public const int Android = 2;

		/// <summary>
		/// <para>Platform constant indicating Cordova based cross-platform app.</para>
		/// </summary>
		/// <java-name>CORDOVA</java-name>
		[global::Android.Runtime.Register ("CORDOVA")]
		public const int Cordova = 6;

		/// <summary>
		/// <para>Platform constant indicating Flutter based cross-platform app.</para>
		/// </summary>
		/// <java-name>FLUTTER</java-name>
		[global::Android.Runtime.Register ("FLUTTER")]
		public const int Flutter = 8;

		/// <summary>
		/// <para>Platform constant indicating React Native based cross-platform app.</para>
		/// </summary>
		/// <java-name>RN</java-name>
		[global::Android.Runtime.Register ("RN")]
		public const int Rn = 4;

		/// <java-name>UNITY</java-name>
		[global::Android.Runtime.Register ("UNITY")]
		public const int Unity = 7;

		/// <java-name>XAMARIN</java-name>
		[global::Android.Runtime.Register ("XAMARIN")]
		public const int Xamarin = 5;
	}

	/// <java-name>com/dravavex/library/Platform</java-name>
	[global::System.Obsolete ("Use the 'Platform' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/dravavex/library/Platform", DoNotGenerateAcw=true)]
	public abstract class PlatformConsts : global::Com.Dravavex.Library.Platform {

		/// <summary>
		/// With a private constructor and the error-level Obsolete attribute, any use of
		/// PlatformConsts fails to compile; the same constants stay reachable through Platform.
		/// </summary>
		private PlatformConsts ()
		{
		}
	}

	/// <java-name>com/dravavex/library/Platform</java-name>
	[global::Android.Runtime.Register ("com/dravavex/library/Platform", DoNotGenerateAcw=true)]
	internal class IPlatformInvoker : global::Java.Lang.Object, global::Com.Dravavex.Library.IPlatform {

		/// <summary>
		/// Plays the same role as class_ref in the callback invoker: a global reference to the
		/// concrete class of the wrapped annotation object, freed in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Member table for the Platform annotation interface, separate from the one used for
		/// PresentationManager.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/Platform", typeof (IPlatformInvoker));

		static nint java_class_ref {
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

		public static new IPlatform GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IPlatform> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor stores the handle when the
		/// object does not implement the Platform annotation interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dravavex.library.Platform"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same reference handling as the callback invoker: the local class reference becomes a
		/// global one for class_ref, and the local one is then deleted.
		/// </summary>
		public IPlatformInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for Java calling annotationType on a managed implementation; built on
		/// first request by the handler below.
		/// </summary>
		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Class returned by the managed
		/// implementation, which Java then owns.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.IPlatform __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IPlatform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for annotationType; zero until the first call resolves it against
		/// class_ref.
		/// </summary>
		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// CallObjectMethod returns a local reference; TransferLocalRef gives it to the
			// wrapper, which from then on is responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument handle may be zero; it is wrapped without taking ownership and passed to
		/// the managed Equals unchanged.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Dravavex.Library.IPlatform __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IPlatform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// The comparison itself runs in Java on the wrapped object; a null obj is sent as a null
		/// reference.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Passes the managed hash code straight back to Java as a JNI int.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.IPlatform __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IPlatform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Returns whatever the Java object's hashCode gives, through a cached method ID and no
		/// arguments.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// NewString makes a new Java string from the managed result, and its handle is what Java
		/// receives.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.IPlatform __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.IPlatform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// GetString with TransferLocalRef copies the Java string into a managed string and takes
		/// over the local reference so that it gets released.
		/// </summary>
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

	}

	/// <java-name>com.dravavex.library.Platform</java-name>
	[global::Android.Runtime.Annotation ("com.dravavex.library.Platform")]
	public class PlatformAttribute : global::System.Attribute {

		/// <summary>
		/// The attribute has no members and only marks the Java annotation
		/// com.dravavex.library.Platform on managed code.
		/// </summary>
		public PlatformAttribute ()
		{
		}
	}

	/// <java-name>com/dravavex/library/PresentationManager</java-name>
	[global::Android.Runtime.Register ("com/dravavex/library/PresentationManager", DoNotGenerateAcw=true)]
	public class PresentationManager : global::Java.Lang.Object {

		/// <summary>
		/// Member table for PresentationManager; unlike the invokers there is no per-instance class
		/// reference, so every call resolves through this static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/PresentationManager", typeof (PresentationManager));

		/// <summary>
		/// Hides the base class_ref with the handle of the declared PresentationManager class taken
		/// from the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the declared class handle rather than the runtime class of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer tells the base whether it takes
		/// over javaReference.
		/// </summary>
		protected PresentationManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache that lets Java reach a managed override of CurrentActivityName; built
		/// once by the handler below.
		/// </summary>
		static Delegate cb_getCurrentActivityName;
#pragma warning disable 0169
		static Delegate GetGetCurrentActivityNameHandler ()
		{
			if (cb_getCurrentActivityName == null)
				cb_getCurrentActivityName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentActivityName);
			return cb_getCurrentActivityName;
		}

		/// <summary>
		/// Reads the managed CurrentActivityName, which may be a subclass override, and returns it
		/// to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrentActivityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurrentActivityName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calling notifyActivityChanged on a managed subclass.
		/// </summary>
		static Delegate cb_notifyActivityChanged;
#pragma warning disable 0169
		static Delegate GetNotifyActivityChangedHandler ()
		{
			if (cb_notifyActivityChanged == null)
				cb_notifyActivityChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyActivityChanged);
			return cb_notifyActivityChanged;
		}

		/// <summary>
		/// Resolves the receiver without taking over its reference and runs the managed
		/// NotifyActivityChanged, which may be overridden.
		/// </summary>
		static void n_NotifyActivityChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyActivityChanged ();
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentActivity_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetSetCurrentActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_setCurrentActivity_Landroid_app_Activity_ == null)
				cb_setCurrentActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentActivity_Landroid_app_Activity_);
			return cb_setCurrentActivity_Landroid_app_Activity_;
		}

		/// <summary>
		/// The activity handle is wrapped without ownership, because Java keeps its reference, and
		/// then passed to the managed SetCurrentActivity.
		/// </summary>
		static void n_SetCurrentActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentActivity (activity!);
		}
#pragma warning restore 0169

		static Delegate cb_setInDravavexContext_Z;
#pragma warning disable 0169
		static Delegate GetSetInDravavexContext_ZHandler ()
		{
			if (cb_setInDravavexContext_Z == null)
				cb_setInDravavexContext_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInDravavexContext_Z);
			return cb_setInDravavexContext_Z;
		}

		/// <summary>
		/// JNI gives the boolean by value, so it is passed on directly with no conversion of
		/// references.
		/// </summary>
		static void n_SetInDravavexContext_Z (IntPtr jnienv, IntPtr native__this, bool inDravavexContext)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInDravavexContext (inDravavexContext);
		}
#pragma warning restore 0169

		static Delegate cb_setNotificationShowing_Z;
#pragma warning disable 0169
		static Delegate GetSetNotificationShowing_ZHandler ()
		{
			if (cb_setNotificationShowing_Z == null)
				cb_setNotificationShowing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNotificationShowing_Z);
			return cb_setNotificationShowing_Z;
		}

		/// <summary>
		/// Same pattern as n_SetInDravavexContext_Z: the boolean goes straight to the managed
		/// SetNotificationShowing.
		/// </summary>
		static void n_SetNotificationShowing_Z (IntPtr jnienv, IntPtr native__this, bool isNotificationShowing)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNotificationShowing (isNotificationShowing);
		}
#pragma warning restore 0169

		static Delegate cb_show_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_Runnable_Handler ()
		{
			if (cb_show_Ljava_lang_Runnable_ == null)
				cb_show_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Show_Ljava_lang_Runnable_);
			return cb_show_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Runnable handle is wrapped as a managed IRunnable without ownership before Show is
		/// called with it.
		/// </summary>
		static void n_Show_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.Show (runnable!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Dravavex.Library.PresentationManager Instance {
			// The empty connector string leaves nothing to register for Java-to-managed dispatch,
			// so this static getter cannot be overridden from managed code.
			[Register ("getInstance", "()Lcom/dravavex/library/PresentationManager;", "")]
			get {
				// Each read makes a static JNI call to getInstance; GetObject returns the peer
				// already registered for the result or wraps it and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dravavex/library/PresentationManager;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='getCurrentActivityName' and count(parameter)=0]"
		public virtual unsafe string? CurrentActivityName {
			// The connector name ties the Java getter to GetGetCurrentActivityNameHandler, so a
			// managed override is what Java reaches through n_GetCurrentActivityName.
			[Register ("getCurrentActivityName", "()Ljava/lang/String;", "GetGetCurrentActivityNameHandler")]
			get
			{
				// Virtual dispatch runs the Java implementation; the result is nullable, and
				// GetString copies it and releases the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentActivityName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public static unsafe void Release ()
		{
			// Static call with no arguments, made through the class-level member table rather than
			// on any instance.
			_members.StaticMethods.InvokeVoidMethod ("release.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='setCurrentActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("setCurrentActivity", "(Landroid/app/Activity;)V", "GetSetCurrentActivity_Landroid_app_Activity_Handler")]
		public virtual unsafe void SetCurrentActivity (global::Android.App.Activity activity)
		{
			// The finally block keeps activity reachable until the Java call returns, so its
			// managed peer and handle are not collected while the call is in progress.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentActivity.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='setInDravavexContext' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setInDravavexContext", "(Z)V", "GetSetInDravavexContext_ZHandler")]
		public virtual unsafe void SetInDravavexContext (bool inDravavexContext)
		{
			// A bool argument holds no object reference, so unlike the object-taking setters there
			// is no KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inDravavexContext);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setInDravavexContext.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='notifyActivityChanged' and count(parameter)=0]"
		[Register ("notifyActivityChanged", "()V", "GetNotifyActivityChangedHandler")]
		public virtual unsafe void NotifyActivityChanged ()
		{
			// No arguments, so a null argument pointer is passed to the virtual call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyActivityChanged.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='setNotificationShowing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNotificationShowing", "(Z)V", "GetSetNotificationShowing_ZHandler")]
		public virtual unsafe void SetNotificationShowing (bool isNotificationShowing)
		{
			// The boolean is packed into one argument slot and sent by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isNotificationShowing);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNotificationShowing.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library']/class[@name='PresentationManager']/method[@name='show' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("show", "(Ljava/lang/Runnable;)V", "GetShow_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Show (global::Java.Lang.IRunnable runnable)
		{
			// KeepAlive in finally keeps the runnable's managed peer alive for the whole Java
			// call, even if the call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null runnable is passed as a null reference; otherwise its Java handle is
				// sent.
				__args [0] = new JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (runnable);
			}
		}

	}
}
