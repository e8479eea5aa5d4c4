/*
 * Exposes one settings object's Java accessors to .NET. Each property getter or setter calls the
 * matching Java method over JNI through the shared _members table, looked up by a key made of the
 * method name and its JNI signature. Object values come back wrapped in managed peers and go in as
 * raw handles, while ints and booleans pass by value. The two static properties use the static
 * method table and need no instance. The marshal methods at the end carry calls the other way:
 * when Java calls one of these accessors on a managed subclass, a cached delegate turns the raw
 * handles back into managed objects and runs the .NET property, so managed overrides take effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Settings
{
	public partial class SettingsManager
	{
		/// <summary>
		/// Gets or sets the Java-side listener of type Report.OnReportCreatedListener. It is read
		/// and written on each access through JNI, so there is no managed backing field to get out
		/// of step with Java.
		/// </summary>
		public virtual unsafe Com.Dravavex.Library.Model.Report.IOnReportCreatedListener OnReportCreatedListener {
			// The three Register strings are the Java method name, its JNI signature and the name
			// of the static method that hands Java a delegate when a managed subclass overrides
			// this getter.
			[Register ("getOnReportCreatedListener", "()Lcom/dravavex/library/model/Report$OnReportCreatedListener;", "GetGetOnReportCreatedListenerHandler")]
			get {
				// The key is the method name, a dot, then the exact JNI signature. If it does not
				// match the Java method, the lookup fails at run time, not at compile time.
				const string __id = "getOnReportCreatedListener.()Lcom/dravavex/library/model/Report$OnReportCreatedListener;";
				try {
					// No arguments are passed, so the argument pointer is null. The call returns a
					// JNI local reference to whatever listener Java holds.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives ownership of the returned local reference to the
					// wrapper, which releases it. A null Java result gives a null managed value.
					return Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Report.IOnReportCreatedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnReportCreatedListener", "(Lcom/dravavex/library/model/Report$OnReportCreatedListener;)V", "GetSetOnReportCreatedListener_Lcom_dravavex_library_model_Report_OnReportCreatedListener_Handler")]
			set {
				const string __id = "setOnReportCreatedListener.(Lcom/dravavex/library/model/Report$OnReportCreatedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, so Java receives null. Otherwise the value
					// is cast to Java.Lang.Object to reach its handle, and that cast throws
					// InvalidCastException if the implementation does not derive from
					// Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned, so its
					// handle cannot be collected or finalized while Java is still reading it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get and set pattern as the report listener, applied to the OnSdkDismissCallback
		/// object held by the Java instance.
		/// </summary>
		public virtual unsafe IOnSdkDismissCallback OnSdkDismissCallback {
			[Register ("getOnSdkDismissCallback", "()Lcom/dravavex/library/OnSdkDismissCallback;", "GetGetOnSdkDismissCallbackHandler")]
			get {
				const string __id = "getOnSdkDismissCallback.()Lcom/dravavex/library/OnSdkDismissCallback;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is owned and released by the wrapper, and null
					// maps to null.
					return Java.Lang.Object.GetObject<IOnSdkDismissCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnSdkDismissCallback", "(Lcom/dravavex/library/OnSdkDismissCallback;)V", "GetSetOnSdkDismissCallback_Lcom_dravavex_library_OnSdkDismissCallback_Handler")]
			set {
				const string __id = "setOnSdkDismissCallback.(Lcom/dravavex/library/OnSdkDismissCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the callback on the Java side. A non-null callback must be a
					// Java.Lang.Object for the cast to succeed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The value must stay alive until the JNI call returns, or its handle could be
					// freed mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads or replaces the OnSdkInvokedCallback held by the Java instance, using the same
		/// object-handle marshalling as the other two callback properties.
		/// </summary>
		public virtual unsafe IOnSdkInvokedCallback OnSdkInvokedCallback {
			[Register ("getOnSdkInvokedCallback", "()Lcom/dravavex/library/OnSdkInvokedCallback;", "GetGetOnSdkInvokedCallbackHandler")]
			get {
				const string __id = "getOnSdkInvokedCallback.()Lcom/dravavex/library/OnSdkInvokedCallback;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<IOnSdkInvokedCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnSdkInvokedCallback", "(Lcom/dravavex/library/OnSdkInvokedCallback;)V", "GetSetOnSdkInvokedCallback_Lcom_dravavex_library_OnSdkInvokedCallback_Handler")]
			set {
				const string __id = "setOnSdkInvokedCallback.(Lcom/dravavex/library/OnSdkInvokedCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the peer's handle, or zero for null, as the single object argument of
					// the Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean flag read with the JNI signature ()Z and written with (Z)V. Each access
		/// round-trips to Java, so there is no cached value.
		/// </summary>
		public virtual unsafe bool OnboardingShowing {
			[Register ("isOnboardingShowing", "()Z", "GetIsOnboardingShowingHandler")]
			get {
				const string __id = "isOnboardingShowing.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the Java boolean result already converted
					// to a .NET bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setOnboardingShowing", "(Z)V", "GetSetOnboardingShowing_ZHandler")]
			set {
				const string __id = "setOnboardingShowing.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed as a JNI boolean argument. No handle is created, so
					// nothing needs releasing in finally.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public virtual unsafe int PrimaryColor {
			[Register ("getPrimaryColor", "()I", "GetGetPrimaryColorHandler")]
			get {
				const string __id = "getPrimaryColor.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setPrimaryColor", "(I)V", "GetSetPrimaryColor_IHandler")]
			set {
				const string __id = "setPrimaryColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is copied into the argument slot as is. Any validation is left to
					// the Java setter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only collection of Views. Java exposes no setter, so callers change the set through
		/// whatever the returned collection allows.
		/// </summary>
		public virtual unsafe System.Collections.Generic.ICollection<Android.Views.View> PrivateViews {
			[Register ("getPrivateViews", "()Ljava/util/Collection;", "GetGetPrivateViewsHandler")]
			get {
				const string __id = "getPrivateViews.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned java.util.Collection as an
					// ICollection<View> and takes ownership of the local reference.
					return Android.Runtime.JavaCollection<Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean flag with signatures ()Z and (Z)V, read and written on the Java instance on
		/// every access.
		/// </summary>
		public virtual unsafe bool ProcessingForeground {
			[Register ("isProcessingForeground", "()Z", "GetIsProcessingForegroundHandler")]
			get {
				const string __id = "isProcessingForeground.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setProcessingForeground", "(Z)V", "GetSetProcessingForeground_ZHandler")]
			set {
				const string __id = "setProcessingForeground.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stack-allocated single-argument buffer; it lives only for this call, which
					// is why it can be stackalloc'd.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean flag forwarded to Java's isPromptOptionsScreenShown and
		/// setPromptOptionsScreenShown accessors.
		/// </summary>
		public virtual unsafe bool PromptOptionsScreenShown {
			[Register ("isPromptOptionsScreenShown", "()Z", "GetIsPromptOptionsScreenShownHandler")]
			get {
				const string __id = "isPromptOptionsScreenShown.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setPromptOptionsScreenShown", "(Z)V", "GetSetPromptOptionsScreenShown_ZHandler")]
			set {
				const string __id = "setPromptOptionsScreenShown.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static property, so calls go through StaticMethods with no instance. Its Register
		/// connector is empty because a static member cannot be overridden, so no handler delegate
		/// is needed.
		/// </summary>
		public static unsafe string PushNotificationToken {
			[Register ("getPushNotificationToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPushNotificationToken.()Ljava/lang/String;";
				try {
					// Static object call with no arguments; it returns a local reference to a
					// java.lang.String.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetString copies the Java string into a .NET string and releases the local
					// reference through TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPushNotificationToken", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPushNotificationToken.(Ljava/lang/String;)V";
				// Creates a Java string local reference from the .NET value before the try, so the
				// finally can always release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The Java string handle is the only argument of the static setter.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Deletes the local reference even if the call throws, so repeated sets do not
					// fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static boolean flag on the Java class, shared by all callers rather than held per
		/// instance.
		/// </summary>
		public static unsafe bool PushNotificationTokenSent {
			[Register ("isPushNotificationTokenSent", "()Z", "")]
			get {
				const string __id = "isPushNotificationTokenSent.()Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, null);
				} finally {
				}
			}
			[Register ("setPushNotificationTokenSent", "(Z)V", "")]
			set {
				const string __id = "setPushNotificationTokenSent.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the bool and calls the static void setter; there is no instance
					// handle, so nothing needs keeping alive.
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean setting forwarded to Java's isReproStepsScreenshotEnabled and
		/// setReproStepsScreenshotEnabled.
		/// </summary>
		public virtual unsafe bool ReproStepsScreenshotEnabled {
			[Register ("isReproStepsScreenshotEnabled", "()Z", "GetIsReproStepsScreenshotEnabledHandler")]
			get {
				const string __id = "isReproStepsScreenshotEnabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setReproStepsScreenshotEnabled", "(Z)V", "GetSetReproStepsScreenshotEnabled_ZHandler")]
			set {
				const string __id = "setReproStepsScreenshotEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean flag forwarded to Java's isRequestPermissionScreenShown and
		/// setRequestPermissionScreenShown.
		/// </summary>
		public virtual unsafe bool RequestPermissionScreenShown {
			[Register ("isRequestPermissionScreenShown", "()Z", "GetIsRequestPermissionScreenShownHandler")]
			get {
				const string __id = "isRequestPermissionScreenShown.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setRequestPermissionScreenShown", "(Z)V", "GetSetRequestPermissionScreenShown_ZHandler")]
			set {
				const string __id = "setRequestPermissionScreenShown.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int passed through to Java unchanged, so any orientation value the caller supplies
		/// reaches the Java setter as given.
		/// </summary>
		public virtual unsafe int RequestedOrientation {
			[Register ("getRequestedOrientation", "()I", "GetGetRequestedOrientationHandler")]
			get {
				const string __id = "getRequestedOrientation.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setRequestedOrientation", "(I)V", "GetSetRequestedOrientation_IHandler")]
			set {
				const string __id = "setRequestedOrientation.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean flag forwarded to Java's isScreenCurrentlyRecorded and
		/// setScreenCurrentlyRecorded.
		/// </summary>
		public virtual unsafe bool ScreenCurrentlyRecorded {
			[Register ("isScreenCurrentlyRecorded", "()Z", "GetIsScreenCurrentlyRecordedHandler")]
			get {
				const string __id = "isScreenCurrentlyRecorded.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setScreenCurrentlyRecorded", "(Z)V", "GetSetScreenCurrentlyRecorded_ZHandler")]
			set {
				const string __id = "setScreenCurrentlyRecorded.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	#region Marshal delegates

#pragma warning disable 0169
		/// <summary>
		/// Runs when Java calls getOnReportCreatedListener on a managed subclass. It finds the
		/// managed peer for the Java this, reads the .NET property so any override runs, and
		/// returns the result to Java.
		/// </summary>
		static IntPtr n_GetOnReportCreatedListener (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller owns native__this; the wrapper must not delete it.
			// The ! only silences the nullable warning.
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the listener's Java object, or
			// zero when the listener is null.
			return JNIEnv.ToLocalJniHandle (__this.OnReportCreatedListener);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate Java uses for setOnReportCreatedListener and caches it in a
		/// static field, so later lookups reuse one instance.
		/// </summary>
		static Delegate GetSetOnReportCreatedListener_Lcom_dravavex_library_model_Report_OnReportCreatedListener_Handler ()
		{
			// CreateDelegate wraps the marshal method so a managed exception is handled before
			// control returns to Java, instead of crossing the JNI boundary raw.
			if (cb_setOnReportCreatedListener_Lcom_dravavex_library_model_Report_OnReportCreatedListener_ == null)
				cb_setOnReportCreatedListener_Lcom_dravavex_library_model_Report_OnReportCreatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnReportCreatedListener_Lcom_dravavex_library_model_Report_OnReportCreatedListener_);
			return cb_setOnReportCreatedListener_Lcom_dravavex_library_model_Report_OnReportCreatedListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the setter. It resolves both the target peer and the listener
		/// argument, then assigns through the .NET property so overrides run.
		/// </summary>
		static void n_SetOnReportCreatedListener_Lcom_dravavex_library_model_Report_OnReportCreatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle belongs to the Java caller, hence DoNotTransfer. A Java null
			// gives a null listener despite the ! suppression.
			Com.Dravavex.Library.Model.Report.IOnReportCreatedListener listener = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Report.IOnReportCreatedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReportCreatedListener = listener;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the getter delegate for OnSdkDismissCallback on first use; later calls return the
		/// cached instance.
		/// </summary>
		static Delegate GetGetOnSdkDismissCallbackHandler ()
		{
			if (cb_getOnSdkDismissCallback == null)
				cb_getOnSdkDismissCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnSdkDismissCallback);
			return cb_getOnSdkDismissCallback;
		}

		/// <summary>
		/// Resolves the managed peer, reads the possibly overridden property, and hands Java a
		/// fresh local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetOnSdkDismissCallback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnSdkDismissCallback);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setter delegate for OnSdkDismissCallback the first time Java asks for it.
		/// </summary>
		static Delegate GetSetOnSdkDismissCallback_Lcom_dravavex_library_OnSdkDismissCallback_Handler ()
		{
			if (cb_setOnSdkDismissCallback_Lcom_dravavex_library_OnSdkDismissCallback_ == null)
				cb_setOnSdkDismissCallback_Lcom_dravavex_library_OnSdkDismissCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnSdkDismissCallback_Lcom_dravavex_library_OnSdkDismissCallback_);
			return cb_setOnSdkDismissCallback_Lcom_dravavex_library_OnSdkDismissCallback_;
		}

		/// <summary>
		/// Converts the incoming callback handle to its managed peer without taking ownership, then
		/// assigns it through the managed property.
		/// </summary>
		static void n_SetOnSdkDismissCallback_Lcom_dravavex_library_OnSdkDismissCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSdkDismissedCallback)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IOnSdkDismissCallback onSdkDismissedCallback = global::Java.Lang.Object.GetObject<IOnSdkDismissCallback> (native_onSdkDismissedCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSdkDismissCallback = onSdkDismissedCallback;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// First call creates and stores the getter delegate for OnSdkInvokedCallback; later calls
		/// reuse it.
		/// </summary>
		static Delegate GetGetOnSdkInvokedCallbackHandler ()
		{
			if (cb_getOnSdkInvokedCallback == null)
				cb_getOnSdkInvokedCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnSdkInvokedCallback);
			return cb_getOnSdkInvokedCallback;
		}

		/// <summary>
		/// Returns the managed property's value to Java as a new local reference. A null property
		/// gives a zero handle.
		/// </summary>
		static IntPtr n_GetOnSdkInvokedCallback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnSdkInvokedCallback);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the setter delegate for OnSdkInvokedCallback.
		/// </summary>
		static Delegate GetSetOnSdkInvokedCallback_Lcom_dravavex_library_OnSdkInvokedCallback_Handler ()
		{
			if (cb_setOnSdkInvokedCallback_Lcom_dravavex_library_OnSdkInvokedCallback_ == null)
				cb_setOnSdkInvokedCallback_Lcom_dravavex_library_OnSdkInvokedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnSdkInvokedCallback_Lcom_dravavex_library_OnSdkInvokedCallback_);
			return cb_setOnSdkInvokedCallback_Lcom_dravavex_library_OnSdkInvokedCallback_;
		}

		/// <summary>
		/// Wraps the Java callback handle without owning it, then routes the assignment through the
		/// managed property.
		/// </summary>
		static void n_SetOnSdkInvokedCallback_Lcom_dravavex_library_OnSdkInvokedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSdkInvokedCallback)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IOnSdkInvokedCallback onSdkInvokedCallback = global::Java.Lang.Object.GetObject<IOnSdkInvokedCallback> (native_onSdkInvokedCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSdkInvokedCallback = onSdkInvokedCallback;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isOnboardingShowing. The cast chooses the JNI shape with two
		/// pointers and a boolean result.
		/// </summary>
		static Delegate GetIsOnboardingShowingHandler ()
		{
			if (cb_isOnboardingShowing == null)
				cb_isOnboardingShowing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOnboardingShowing);
			return cb_isOnboardingShowing;
		}

		/// <summary>
		/// Returns the managed property value, which the JNI layer hands back to Java as a boolean.
		/// </summary>
		static bool n_IsOnboardingShowing (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnboardingShowing;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setOnboardingShowing; the cast chooses the shape with a boolean
		/// argument and no result.
		/// </summary>
		static Delegate GetSetOnboardingShowing_ZHandler ()
		{
			if (cb_setOnboardingShowing_Z == null)
				cb_setOnboardingShowing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetOnboardingShowing_Z);
			return cb_setOnboardingShowing_Z;
		}

		/// <summary>
		/// Boolean arrives by value, so only the peer lookup is needed before assigning.
		/// </summary>
		static void n_SetOnboardingShowing_Z (IntPtr jnienv, IntPtr native__this, bool onboardingShowing)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnboardingShowing = onboardingShowing;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate Java uses to call getPrimaryColor on managed subclasses.
		/// </summary>
		static Delegate GetGetPrimaryColorHandler ()
		{
			if (cb_getPrimaryColor == null)
				cb_getPrimaryColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPrimaryColor);
			return cb_getPrimaryColor;
		}

		/// <summary>
		/// Returns the managed int unchanged to Java.
		/// </summary>
		static int n_GetPrimaryColor (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PrimaryColor;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setPrimaryColor.
		/// </summary>
		static Delegate GetSetPrimaryColor_IHandler ()
		{
			if (cb_setPrimaryColor_I == null)
				cb_setPrimaryColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrimaryColor_I);
			return cb_setPrimaryColor_I;
		}

		/// <summary>
		/// The int from Java is assigned straight to the managed property.
		/// </summary>
		static void n_SetPrimaryColor_I (IntPtr jnienv, IntPtr native__this, int primaryColorValue)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrimaryColor = primaryColorValue;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getPrivateViews; the result is an object handle, hence the
		/// object-returning shape.
		/// </summary>
		static Delegate GetGetPrivateViewsHandler ()
		{
			if (cb_getPrivateViews == null)
				cb_getPrivateViews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivateViews);
			return cb_getPrivateViews;
		}

		static IntPtr n_GetPrivateViews (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed collection into a java.util.Collection local reference that Java
			// receives as the method's result.
			return Android.Runtime.JavaCollection<Android.Views.View>.ToLocalJniHandle (__this.PrivateViews);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isProcessingForeground on first request.
		/// </summary>
		static Delegate GetIsProcessingForegroundHandler ()
		{
			if (cb_isProcessingForeground == null)
				cb_isProcessingForeground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProcessingForeground);
			return cb_isProcessingForeground;
		}

		/// <summary>
		/// Reads the flag through the managed property so a subclass override decides the answer
		/// Java sees.
		/// </summary>
		static bool n_IsProcessingForeground (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProcessingForeground;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setProcessingForeground.
		/// </summary>
		static Delegate GetSetProcessingForeground_ZHandler ()
		{
			if (cb_setProcessingForeground_Z == null)
				cb_setProcessingForeground_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetProcessingForeground_Z);
			return cb_setProcessingForeground_Z;
		}

		/// <summary>
		/// Assigns the incoming boolean through the managed property on the resolved peer.
		/// </summary>
		static void n_SetProcessingForeground_Z (IntPtr jnienv, IntPtr native__this, bool isProcessingForeground)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessingForeground = isProcessingForeground;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isPromptOptionsScreenShown.
		/// </summary>
		static Delegate GetIsPromptOptionsScreenShownHandler ()
		{
			if (cb_isPromptOptionsScreenShown == null)
				cb_isPromptOptionsScreenShown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPromptOptionsScreenShown);
			return cb_isPromptOptionsScreenShown;
		}

		/// <summary>
		/// Returns the managed flag value to the Java caller.
		/// </summary>
		static bool n_IsPromptOptionsScreenShown (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PromptOptionsScreenShown;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setPromptOptionsScreenShown.
		/// </summary>
		static Delegate GetSetPromptOptionsScreenShown_ZHandler ()
		{
			if (cb_setPromptOptionsScreenShown_Z == null)
				cb_setPromptOptionsScreenShown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPromptOptionsScreenShown_Z);
			return cb_setPromptOptionsScreenShown_Z;
		}

		/// <summary>
		/// Forwards the Java boolean argument to the managed setter.
		/// </summary>
		static void n_SetPromptOptionsScreenShown_Z (IntPtr jnienv, IntPtr native__this, bool promptOptionsShown)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PromptOptionsScreenShown = promptOptionsShown;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isReproStepsScreenshotEnabled.
		/// </summary>
		static Delegate GetIsReproStepsScreenshotEnabledHandler ()
		{
			if (cb_isReproStepsScreenshotEnabled == null)
				cb_isReproStepsScreenshotEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReproStepsScreenshotEnabled);
			return cb_isReproStepsScreenshotEnabled;
		}

		/// <summary>
		/// Returns whatever the managed property, or its override, reports.
		/// </summary>
		static bool n_IsReproStepsScreenshotEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReproStepsScreenshotEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setReproStepsScreenshotEnabled.
		/// </summary>
		static Delegate GetSetReproStepsScreenshotEnabled_ZHandler ()
		{
			if (cb_setReproStepsScreenshotEnabled_Z == null)
				cb_setReproStepsScreenshotEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReproStepsScreenshotEnabled_Z);
			return cb_setReproStepsScreenshotEnabled_Z;
		}

		/// <summary>
		/// Resolves the peer and passes the boolean on to the managed property.
		/// </summary>
		static void n_SetReproStepsScreenshotEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReproStepsScreenshotEnabled = enable;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isRequestPermissionScreenShown.
		/// </summary>
		static Delegate GetIsRequestPermissionScreenShownHandler ()
		{
			if (cb_isRequestPermissionScreenShown == null)
				cb_isRequestPermissionScreenShown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequestPermissionScreenShown);
			return cb_isRequestPermissionScreenShown;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsRequestPermissionScreenShown (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestPermissionScreenShown;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setRequestPermissionScreenShown.
		/// </summary>
		static Delegate GetSetRequestPermissionScreenShown_ZHandler ()
		{
			if (cb_setRequestPermissionScreenShown_Z == null)
				cb_setRequestPermissionScreenShown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRequestPermissionScreenShown_Z);
			return cb_setRequestPermissionScreenShown_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed property of the resolved peer.
		/// </summary>
		static void n_SetRequestPermissionScreenShown_Z (IntPtr jnienv, IntPtr native__this, bool isRequestPermissionScreenShown)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestPermissionScreenShown = isRequestPermissionScreenShown;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetRequestedOrientationHandler ()
		{
			if (cb_getRequestedOrientation == null)
				cb_getRequestedOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequestedOrientation);
			return cb_getRequestedOrientation;
		}

		/// <summary>
		/// Returns the managed int value to Java unchanged.
		/// </summary>
		static int n_GetRequestedOrientation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestedOrientation;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setRequestedOrientation.
		/// </summary>
		static Delegate GetSetRequestedOrientation_IHandler ()
		{
			if (cb_setRequestedOrientation_I == null)
				cb_setRequestedOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRequestedOrientation_I);
			return cb_setRequestedOrientation_I;
		}

		/// <summary>
		/// Assigns the Java int to the managed property with no conversion or checking here.
		/// </summary>
		static void n_SetRequestedOrientation_I (IntPtr jnienv, IntPtr native__this, int requestedOrientation)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestedOrientation = requestedOrientation;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isScreenCurrentlyRecorded.
		/// </summary>
		static Delegate GetIsScreenCurrentlyRecordedHandler ()
		{
			if (cb_isScreenCurrentlyRecorded == null)
				cb_isScreenCurrentlyRecorded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScreenCurrentlyRecorded);
			return cb_isScreenCurrentlyRecorded;
		}

		/// <summary>
		/// Reads the flag through the managed property so overrides are honoured.
		/// </summary>
		static bool n_IsScreenCurrentlyRecorded (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScreenCurrentlyRecorded;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setScreenCurrentlyRecorded, the last setter in this group.
		/// </summary>
		static Delegate GetSetScreenCurrentlyRecorded_ZHandler ()
		{
			if (cb_setScreenCurrentlyRecorded_Z == null)
				cb_setScreenCurrentlyRecorded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScreenCurrentlyRecorded_Z);
			return cb_setScreenCurrentlyRecorded_Z;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of the handle and assigns the boolean through
		/// the managed property.
		/// </summary>
		static void n_SetScreenCurrentlyRecorded_Z (IntPtr jnienv, IntPtr native__this, bool screenCurrentlyRecorded)
		{
			Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScreenCurrentlyRecorded = screenCurrentlyRecorded;
		}
#pragma warning restore 0169

	#endregion
	}
}
