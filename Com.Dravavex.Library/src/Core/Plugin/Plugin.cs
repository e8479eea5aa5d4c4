/*
 * Wraps a Java abstract class as a managed peer, so that C# code and Java code can call the same
 * plugin object across JNI. Calls made from C# go through the shared `_members` table, which looks
 * up the Java method or field by the name and signature string in each `__id` and invokes it on
 * this object's handle. Calls made from Java on overridden or abstract members go the other way.
 * Each `Register` attribute names a `Get…Handler` method, which builds and caches a delegate to a
 * static `n_…` method. That method resolves the managed peer and calls the matching C# member.
 * Abstract members exist only on the Java-to-managed side, so a concrete managed subclass must
 * implement them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Core.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']"
	[Register ("com/dravavex/library/core/plugin/Plugin", DoNotGenerateAcw=true)]
	public abstract class Plugin : Java.Lang.Object
	{

		/// <summary>
		/// The JNI signature `()Z` means no arguments and a boolean result. Java calls to
		/// isFeatureEnabled reach this getter through GetIsFeatureEnabledHandler and
		/// n_IsFeatureEnabled.
		/// </summary>
		public abstract bool IsFeatureEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='isFeatureEnabled' and count(parameter)=0]"
			[Register ("isFeatureEnabled", "()Z", "GetIsFeatureEnabledHandler")]
			get;
		}

		/// <summary>
		/// The signature `()J` means the Java method returns a 64-bit long. It is passed through to
		/// Java unchanged by n_GetLastActivityTime.
		/// </summary>
		public abstract long LastActivityTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='getLastActivityTime' and count(parameter)=0]"
			[Register ("getLastActivityTime", "()J", "GetGetLastActivityTimeHandler")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/field[@name='STATE_BACKGROUND']"
		[Register ("STATE_BACKGROUND")]
		public const int StateBackground = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/field[@name='STATE_FOREGROUND']"
		[Register ("STATE_FOREGROUND")]
		public const int StateForeground = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/field[@name='STATE_PROCESSING_ATTACHMENT']"
		[Register ("STATE_PROCESSING_ATTACHMENT")]
		public const int StateProcessingAttachment = 2;

		/// <summary>
		/// Abstract, so a Java call to sleep() on a managed subclass runs that subclass's override
		/// via GetSleepHandler and n_Sleep.
		/// </summary>
		[Register ("sleep", "()V", "GetSleepHandler")]
		public abstract void Sleep ();

		/// <summary>
		/// The signature `(Landroid/content/Context;)V` takes one Context and returns nothing.
		/// n_Start_Landroid_content_Context_ wraps the Java Context before passing it here as p0.
		/// </summary>
		[Register ("start", "(Landroid/content/Context;)V", "GetStart_Landroid_content_Context_Handler")]
		public abstract void Start (global::Android.Content.Context p0);

		/// <summary>
		/// Abstract. Java calls to stop() land here through n_Stop.
		/// </summary>
		[Register ("stop", "()V", "GetStopHandler")]
		public abstract void Stop ();

		/// <summary>
		/// Abstract. Java calls to wake() land here through n_Wake.
		/// </summary>
		[Register ("wake", "()V", "GetWakeHandler")]
		public abstract void Wake ();

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/field[@name='contextWeakReference']"
		[Register ("contextWeakReference")]
		protected global::Java.Lang.Ref.WeakReference ContextWeakReference {
			// Reads the Java field directly by name and type descriptor, without going through any
			// Java getter.
			get {
				const string __id = "contextWeakReference.Ljava/lang/ref/WeakReference;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, which then owns releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "contextWeakReference.Ljava/lang/ref/WeakReference;";
				// A fresh local reference is made for the value so it can be passed to the field
				// write. It is deleted in the finally block whether or not the write throws, so
				// repeated sets do not fill the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base member of the same name so code can get the Java class handle for this
		/// type specifically.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this type's member table, so every lookup and invoke
		/// in this class resolves against the Plugin Java class.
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

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer argument tells the base class whether it takes ownership of javaReference.
		/// </summary>
		protected Plugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the callback delegate so it is built on the first request and reused after that.
		/// </summary>
		static Delegate cb_getAppContext;
#pragma warning disable 0169
		/// <summary>
		/// The Java side asks for this handler by the name given in the Register attribute on
		/// AppContext.
		/// </summary>
		static Delegate GetGetAppContextHandler ()
		{
			if (cb_getAppContext == null)
				cb_getAppContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppContext);
			return cb_getAppContext;
		}

		/// <summary>
		/// DoNotTransfer is used because the incoming handle belongs to the JNI caller. The
		/// returned Context is converted to a new local reference, which Java receives as the
		/// method result.
		/// </summary>
		static IntPtr n_GetAppContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual rather than abstract: the default getter calls the Java getAppContext. A managed
		/// override is reached from Java through n_GetAppContext.
		/// </summary>
		public virtual unsafe global::Android.Content.Context AppContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='getAppContext' and count(parameter)=0]"
			[Register ("getAppContext", "()Landroid/content/Context;", "GetGetAppContextHandler")]
			get {
				const string __id = "getAppContext.()Landroid/content/Context;";
				// Passes null for the argument pointer because getAppContext takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAppContextAvailable;
#pragma warning disable 0169
		static Delegate GetIsAppContextAvailableHandler ()
		{
			if (cb_isAppContextAvailable == null)
				cb_isAppContextAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAppContextAvailable);
			return cb_isAppContextAvailable;
		}

		/// <summary>
		/// Resolves the managed peer for the calling Java object, then returns the possibly
		/// overridden managed property value.
		/// </summary>
		static bool n_IsAppContextAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAppContextAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the boolean from the Java isAppContextAvailable on this object's handle.
		/// </summary>
		public virtual unsafe bool IsAppContextAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='isAppContextAvailable' and count(parameter)=0]"
			[Register ("isAppContextAvailable", "()Z", "GetIsAppContextAvailableHandler")]
			get {
				const string __id = "isAppContextAvailable.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_isFeatureEnabled;
#pragma warning disable 0169
		static Delegate GetIsFeatureEnabledHandler ()
		{
			if (cb_isFeatureEnabled == null)
				cb_isFeatureEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFeatureEnabled);
			return cb_isFeatureEnabled;
		}

		static bool n_IsFeatureEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFeatureEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_getLastActivityTime;
#pragma warning disable 0169
		static Delegate GetGetLastActivityTimeHandler ()
		{
			if (cb_getLastActivityTime == null)
				cb_getLastActivityTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastActivityTime);
			return cb_getLastActivityTime;
		}

		static long n_GetLastActivityTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastActivityTime;
		}
#pragma warning restore 0169

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Forwards Java getState() to the managed State getter, so a subclass override of State is
		/// what Java sees.
		/// </summary>
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State;
		}
#pragma warning restore 0169

		static Delegate cb_setState_I;
#pragma warning disable 0169
		static Delegate GetSetState_IHandler ()
		{
			if (cb_setState_I == null)
				cb_setState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetState_I);
			return cb_setState_I;
		}

		/// <summary>
		/// Java setState(int) passes the raw int straight into the managed State setter. No range
		/// check is made here.
		/// </summary>
		static void n_SetState_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.State = state;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps getState/setState to a single property. The class declares StateBackground 0,
		/// StateForeground 1 and StateProcessingAttachment 2 as int constants, but nothing in this
		/// property restricts State to those values.
		/// </summary>
		public virtual unsafe int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				const string __id = "getState.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setState", "(I)V", "GetSetState_IHandler")]
			set {
				const string __id = "setState.(I)V";
				// One stack-allocated argument slot holds the int. It lives only for the duration
				// of this setter, which is long enough because the call below is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// Both the peer and the Context are looked up with DoNotTransfer, since the JNI caller
		/// keeps ownership of those references.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Init (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context context)
		{
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null. Otherwise
				// the existing handle is passed without making a new reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went into the argument slot, so this keeps the managed
				// Context wrapper from being collected, and its handle released, before the Java
				// call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_initDefaultPromptOptionAvailabilityState;
#pragma warning disable 0169
		static Delegate GetInitDefaultPromptOptionAvailabilityStateHandler ()
		{
			if (cb_initDefaultPromptOptionAvailabilityState == null)
				cb_initDefaultPromptOptionAvailabilityState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitDefaultPromptOptionAvailabilityState);
			return cb_initDefaultPromptOptionAvailabilityState;
		}

		static void n_InitDefaultPromptOptionAvailabilityState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitDefaultPromptOptionAvailabilityState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='initDefaultPromptOptionAvailabilityState' and count(parameter)=0]"
		[Register ("initDefaultPromptOptionAvailabilityState", "()V", "GetInitDefaultPromptOptionAvailabilityStateHandler")]
		public virtual unsafe void InitDefaultPromptOptionAvailabilityState ()
		{
			const string __id = "initDefaultPromptOptionAvailabilityState.()V";
			try {
				// No arguments are needed. The Java method runs on this object's handle, or a
				// managed override is reached via n_InitDefaultPromptOptionAvailabilityState.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetOnLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_Handler ()
		{
			if (cb_onLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_ == null)
				cb_onLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_);
			return cb_onLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_;
		}

		/// <summary>
		/// Wraps both Java Locale arguments before calling the managed method, so a subclass
		/// override gets the old locale and the new locale in that order.
		/// </summary>
		static void n_OnLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldLocale, IntPtr native_newLocale)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale oldLocale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_oldLocale, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale newLocale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_newLocale, JniHandleOwnership.DoNotTransfer);
			__this.OnLocaleChanged (oldLocale, newLocale);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/method[@name='onLocaleChanged' and count(parameter)=2 and parameter[1][@type='java.util.Locale'] and parameter[2][@type='java.util.Locale']]"
		[Register ("onLocaleChanged", "(Ljava/util/Locale;Ljava/util/Locale;)V", "GetOnLocaleChanged_Ljava_util_Locale_Ljava_util_Locale_Handler")]
		public virtual unsafe void OnLocaleChanged (global::Java.Util.Locale oldLocale, global::Java.Util.Locale newLocale)
		{
			const string __id = "onLocaleChanged.(Ljava/util/Locale;Ljava/util/Locale;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each locale is passed as its handle, or as zero for null. Argument order must
				// match the `(Ljava/util/Locale;Ljava/util/Locale;)V` signature: old first, then
				// new.
				__args [0] = new JniArgumentValue ((oldLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldLocale).Handle);
				__args [1] = new JniArgumentValue ((newLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newLocale).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive until the Java call has finished, for the same reason
				// as in Init.
				global::System.GC.KeepAlive (oldLocale);
				global::System.GC.KeepAlive (newLocale);
			}
		}

		static Delegate cb_sleep;
#pragma warning disable 0169
		static Delegate GetSleepHandler ()
		{
			if (cb_sleep == null)
				cb_sleep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Sleep);
			return cb_sleep;
		}

		/// <summary>
		/// Sleep is abstract, so this always ends in a managed subclass implementation.
		/// </summary>
		static void n_Sleep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sleep ();
		}
#pragma warning restore 0169

		static Delegate cb_start_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStart_Landroid_content_Context_Handler ()
		{
			if (cb_start_Landroid_content_Context_ == null)
				cb_start_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Start_Landroid_content_Context_);
			return cb_start_Landroid_content_Context_;
		}

		static void n_Start_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context argument is wrapped with DoNotTransfer and handed to the abstract Start
			// as p0.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Dispatches Java stop() to the managed Stop implementation.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static Delegate cb_wake;
#pragma warning disable 0169
		static Delegate GetWakeHandler ()
		{
			if (cb_wake == null)
				cb_wake = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Wake);
			return cb_wake;
		}

		/// <summary>
		/// Dispatches Java wake() to the managed Wake implementation.
		/// </summary>
		static void n_Wake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Core.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Core.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Wake ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.core.plugin']/class[@name='Plugin']/constructor[@name='Plugin' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Plugin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached to this peer, the Java object exists, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "()V";
				// GetType() is passed so the Java object created matches the runtime managed type,
				// including subclasses. SetHandle must run before FinishCreateInstance, which
				// invokes the Java no-argument constructor on this object's handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The one member table shared by every instance and callback in this class. Because
		/// InvokeVirtual… calls compare the instance's runtime type with this peer type, a subclass
		/// that calls base members gets a non-virtual Java call instead of a loop back into its own
		/// override.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dravavex/library/core/plugin/Plugin", typeof (Plugin));
	}
}
