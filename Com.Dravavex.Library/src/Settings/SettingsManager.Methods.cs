/*
 * Exposes a Java settings object to C# by giving each of its Java methods a managed wrapper. Each
 * wrapper turns its arguments into JNI values and calls the Java method through the peer-member
 * table, using a key made of the method name and its JNI signature. Any result is converted back
 * into a managed object. Most methods come as a trio: a static getter that lazily builds and
 * caches a delegate, a static n_ entry point that Java reaches through that delegate, and the
 * public virtual wrapper, so a managed subclass that overrides the wrapper is called when Java
 * invokes the method. Strings and arrays are copied into fresh JNI local references that are
 * released in finally blocks, and array contents are copied back after the call.
 * GetSessionsSyncConfigurations is static and has an empty connector, so it has no entry point of
 * its own.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Content;
using Com.Dravavex.Library.Model.Session.Config;
using Java.Util;

namespace Com.Dravavex.Library.Settings {
	public partial class SettingsManager : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='addExtraAttachmentFile' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("addExtraAttachmentFile", "([BLjava/lang/String;)V", "GetAddExtraAttachmentFile_arrayBLjava_lang_String_Handler")]
		public virtual unsafe void AddExtraAttachmentFile (byte[] data, string fileNameWithExtension)
		{
			// NewArray copies the bytes into a new Java byte[] and returns a local reference owned
			// by this method. The reference is deleted in the finally block below when data is
			// non-null.
			IntPtr native_data = JNIEnv.NewArray (data);
			// The file name is copied into a Java string under a second local reference, which is
			// deleted unconditionally once the call ends.
			IntPtr native_fileNameWithExtension = JNIEnv.NewString (fileNameWithExtension);
			try {
				// The argument buffer lives on the stack and is valid only during this call. Its
				// order must match the signature ([BLjava/lang/String;)V: the byte array first,
				// then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (native_fileNameWithExtension);
				// The key is the Java method name joined to its JNI signature by a dot. It must
				// agree with the name and signature in the Register attribute above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addExtraAttachmentFile.([BLjava/lang/String;)V", this, __args);
			} finally {
				// Copy-back and deletion of the array reference both run only for a non-null data.
				// CopyArray writes the Java array's current contents back into data, so bytes
				// changed by the Java method become visible to the caller.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				JNIEnv.DeleteLocalRef (native_fileNameWithExtension);
				// KeepAlive keeps data reachable until the Java call and the copy-back have
				// finished, so the collector cannot reclaim the array while native code is still
				// using its copy.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// This is the connector named in the Register attribute of AddPrivateViews. On first
		/// request it wraps n_AddPrivateViews in a delegate, stores it in a static field and
		/// returns that same instance on every later request.
		/// </summary>
		static Delegate GetAddPrivateViews_arrayLandroid_view_View_Handler ()
		{
			// The null check makes creation lazy: CreateDelegate runs once, and later lookups
			// reuse the cached delegate.
			if (cb_addPrivateViews_arrayLandroid_view_View_ == null)
				cb_addPrivateViews_arrayLandroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPrivateViews_arrayLandroid_view_View_);
			return cb_addPrivateViews_arrayLandroid_view_View_;
		}

		/// <summary>
		/// Java reaches this entry point when it calls addPrivateViews on an object with a managed
		/// peer. It finds the peer, turns the Java View[] into a managed array and forwards to the
		/// virtual method, so an override in a subclass runs.
		/// </summary>
		static void n_AddPrivateViews_arrayLandroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_views)
		{
			// DoNotTransfer leaves the incoming references owned by the JNI caller, so the wrapper
			// created here never deletes them.
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed View[] whose elements wrap the Java views. The result is
			// typed nullable, and the check two lines down handles the null case.
			global::Android.Views.View[]? views = (global::Android.Views.View[]?)global::Android.Runtime.JNIEnv.GetArray (native_views, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Views.View));
			// The ! only silences nullable analysis; a null array still reaches AddPrivateViews as
			// null.
			__this.AddPrivateViews (views!);
			// When an array was received, its elements are written back into the Java array, so
			// element replacements made by the managed code are seen by the Java caller.
			if (views != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Android.Views.View> (views, native_views);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='addPrivateViews' and count(parameter)=1 and parameter[1][@type='android.view.View[]']]"
		[Register ("addPrivateViews", "([Landroid/view/View;)V", "GetAddPrivateViews_arrayLandroid_view_View_Handler")]
		public virtual unsafe void AddPrivateViews (params global::Android.Views.View[]? views)
		{
			// The params array becomes a new Java View[] that holds the underlying Java objects of
			// the views. It is empty when the method is called with no arguments.
			IntPtr native_views = global::Android.Runtime.JNIEnv.NewArray (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_views);
				// The call passes exactly one argument, the Java array, to match the signature
				// ([Landroid/view/View;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPrivateViews.([Landroid/view/View;)V", this, __args);
			} finally {
				// As in AddExtraAttachmentFile, the copy-back and the deletion of the local
				// reference happen only when views is non-null.
				if (views != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_views, views);
					JNIEnv.DeleteLocalRef (native_views);
				}
				// KeepAlive holds the managed views until the Java call returns, so their peers
				// stay valid while Java uses them.
				GC.KeepAlive (views);
			}
		}

		/// <summary>
		/// Connector for addTags: it caches the delegate around n_AddTags in a static field on
		/// first request and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetAddTags_arrayLjava_lang_String_Handler ()
		{
			if (cb_addTags_arrayLjava_lang_String_ == null)
				cb_addTags_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTags_arrayLjava_lang_String_);
			return cb_addTags_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for addTags. It wraps the Java String[] as a managed string[] and
		/// forwards it to the virtual AddTags.
		/// </summary>
		static void n_AddTags_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java string element is converted to a managed string. The array itself may come
			// back null, which the later check handles.
			string[]? tags = (string[]?)global::Android.Runtime.JNIEnv.GetArray (native_tags, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.AddTags (tags!);
			// Copying back writes the managed array's strings into the Java array, so any element
			// the managed code replaced is seen by the Java caller.
			if (tags != null)
				global::Android.Runtime.JNIEnv.CopyArray (tags, native_tags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='addTags' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("addTags", "([Ljava/lang/String;)V", "GetAddTags_arrayLjava_lang_String_Handler")]
		public virtual unsafe void AddTags (params string[]? tags)
		{
			// For example, AddTags("a", "b") builds a params array of length 2, and NewArray
			// creates a Java String[] of length 2. AddTags() with no arguments passes an empty
			// array of length 0, while AddTags(null) passes null.
			IntPtr native_tags = JNIEnv.NewArray (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tags);
				// The single argument matches ([Ljava/lang/String;)V: one Java string array and no
				// return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTags.([Ljava/lang/String;)V", this, __args);
			} finally {
				// The tags are written back from the Java array only when a managed array existed
				// to receive them.
				if (tags != null) {
					JNIEnv.CopyArray (native_tags, tags);
					JNIEnv.DeleteLocalRef (native_tags);
				}
				GC.KeepAlive (tags);
			}
		}

		/// <summary>
		/// Connector for autoScreenRecordingEnabled: the delegate around
		/// n_InvokeAutoScreenRecordingEnabled is built once and reused.
		/// </summary>
		static Delegate GetInvokeAutoScreenRecordingEnabledHandler ()
		{
			if (cb_autoScreenRecordingEnabled == null)
				cb_autoScreenRecordingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InvokeAutoScreenRecordingEnabled);
			return cb_autoScreenRecordingEnabled;
		}

		/// <summary>
		/// Because the result is a primitive boolean, it goes straight back to Java and no
		/// reference needs to be created or released.
		/// </summary>
		static bool n_InvokeAutoScreenRecordingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InvokeAutoScreenRecordingEnabled ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='autoScreenRecordingEnabled' and count(parameter)=0]"
		[Register ("autoScreenRecordingEnabled", "()Z", "GetInvokeAutoScreenRecordingEnabledHandler")]
		public virtual unsafe bool InvokeAutoScreenRecordingEnabled ()
		{
			const string __id = "autoScreenRecordingEnabled.()Z";
			// There are no arguments, so null is passed instead of an argument buffer. The Java
			// boolean from ()Z comes back as a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for autoScreenRecordingMaxDuration, cached in a static field after the first
		/// request.
		/// </summary>
		static Delegate GetAutoScreenRecordingMaxDurationHandler ()
		{
			if (cb_autoScreenRecordingMaxDuration == null)
				cb_autoScreenRecordingMaxDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AutoScreenRecordingMaxDuration);
			return cb_autoScreenRecordingMaxDuration;
		}

		/// <summary>
		/// The managed int result is returned to Java as a primitive, with no conversion.
		/// </summary>
		static int n_AutoScreenRecordingMaxDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AutoScreenRecordingMaxDuration ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='autoScreenRecordingMaxDuration' and count(parameter)=0]"
		[Register ("autoScreenRecordingMaxDuration", "()I", "GetAutoScreenRecordingMaxDurationHandler")]
		public virtual unsafe int AutoScreenRecordingMaxDuration ()
		{
			const string __id = "autoScreenRecordingMaxDuration.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Connector for clearExtraAttachmentFiles, built lazily and reused on every later binding
		/// request.
		/// </summary>
		static Delegate GetClearExtraAttachmentFilesHandler ()
		{
			if (cb_clearExtraAttachmentFiles == null)
				cb_clearExtraAttachmentFiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearExtraAttachmentFiles);
			return cb_clearExtraAttachmentFiles;
		}

		/// <summary>
		/// This entry point takes no arguments beyond the environment and the object, so it only
		/// finds the peer and forwards the call.
		/// </summary>
		static void n_ClearExtraAttachmentFiles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearExtraAttachmentFiles ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='clearExtraAttachmentFiles' and count(parameter)=0]"
		[Register ("clearExtraAttachmentFiles", "()V", "GetClearExtraAttachmentFilesHandler")]
		public virtual unsafe void ClearExtraAttachmentFiles ()
		{
			const string __id = "clearExtraAttachmentFiles.()V";
			// With no arguments and no result, no reference is created, so this wrapper needs no
			// try/finally.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for getFeatureState: it caches a delegate around n_GetFeatureState, whose
		/// inputs are an object reference and a boolean and whose output is an object reference.
		/// </summary>
		static Delegate GetGetFeatureState_Lcom_dravavex_library_Feature_ZHandler ()
		{
			if (cb_getFeatureState_Lcom_dravavex_library_Feature_Z == null)
				cb_getFeatureState_Lcom_dravavex_library_Feature_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFeatureState_Lcom_dravavex_library_Feature_Z);
			return cb_getFeatureState_Lcom_dravavex_library_Feature_Z;
		}

		/// <summary>
		/// Entry point that wraps the Java Feature without taking ownership and calls the virtual
		/// GetFeatureState. It then hands the managed State back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFeatureState_Lcom_dravavex_library_Feature_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, bool defaultState)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dravavex.Library.Feature? feature = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a fresh local reference for the return value. Java receives
			// that reference, and this method does not release it.
			return JNIEnv.ToLocalJniHandle (__this.GetFeatureState (feature!, defaultState));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getFeatureState' and count(parameter)=2 and parameter[1][@type='com.dravavex.library.Feature'] and parameter[2][@type='boolean']]"
		[Register ("getFeatureState", "(Lcom/dravavex/library/Feature;Z)Lcom/dravavex/library/Feature$State;", "GetGetFeatureState_Lcom_dravavex_library_Feature_ZHandler")]
		public virtual unsafe Com.Dravavex.Library.Feature.State GetFeatureState (Com.Dravavex.Library.Feature feature, bool defaultState)
		{
			const string __id = "getFeatureState.(Lcom/dravavex/library/Feature;Z)Lcom/dravavex/library/Feature$State;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null feature is sent as a zero handle, which Java receives as null. Otherwise
				// the JNI handle of the feature's peer is passed.
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				__args [1] = new JniArgumentValue (defaultState);
				// The result is a Feature$State object, according to the signature's return type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper machinery,
				// which releases it after finding or creating the managed State. The ! affects
				// only nullable analysis.
				return global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Feature.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive keeps feature alive until after the Java call, so its handle is not
				// released while Java reads it.
				GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Connector for getDravavexLocale, following the same lazy, cached pattern as the other
		/// getters.
		/// </summary>
		static Delegate GetGetDravavexLocale_Landroid_content_Context_Handler ()
		{
			if (cb_getDravavexLocale_Landroid_content_Context_ == null)
				cb_getDravavexLocale_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDravavexLocale_Landroid_content_Context_);
			return cb_getDravavexLocale_Landroid_content_Context_;
		}

		/// <summary>
		/// Same shape as the GetFeatureState entry point: it wraps the Java Context, calls the
		/// virtual method and returns the Locale as a new local reference.
		/// </summary>
		static IntPtr n_GetDravavexLocale_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDravavexLocale (context!));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getDravavexLocale' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDravavexLocale", "(Landroid/content/Context;)Ljava/util/Locale;", "GetGetDravavexLocale_Landroid_content_Context_Handler")]
		public virtual unsafe Java.Util.Locale GetDravavexLocale (Android.Content.Context context)
		{
			const string __id = "getDravavexLocale.(Landroid/content/Context;)Ljava/util/Locale;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle, so Java receives null rather than the
				// call failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned java.util.Locale reference is handed over with TransferLocalRef and
				// wrapped as a Java.Util.Locale.
				return global::Java.Lang.Object.GetObject<Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds context alive across the call, since only its raw handle was placed in the
				// argument buffer.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getSessionsSyncConfigurations' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSessionsSyncConfigurations", "(Landroid/content/Context;)Lcom/dravavex/library/model/session/config/SessionsConfig;", "")]
		public static unsafe global::Com.Dravavex.Library.Model.Session.Config.SessionsConfig? GetSessionsSyncConfigurations (global::Android.Content.Context? context)
		{
			const string __id = "getSessionsSyncConfigurations.(Landroid/content/Context;)Lcom/dravavex/library/model/session/config/SessionsConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StaticMethods.InvokeObjectMethod calls the Java static method with no instance,
				// so this object plays no part and the method can be called without one.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike the instance getters, the result keeps its nullable type without !,
				// matching the nullable return type declared for this method.
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.Config.SessionsConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The context is kept alive until the static call returns, because only its handle
				// was copied into the buffer.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Connector for incrementSessionsCount: the delegate is created on the first request and
		/// then reused.
		/// </summary>
		static Delegate GetIncrementSessionsCountHandler ()
		{
			if (cb_incrementSessionsCount == null)
				cb_incrementSessionsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IncrementSessionsCount);
			return cb_incrementSessionsCount;
		}

		/// <summary>
		/// Forwards a Java call to the virtual IncrementSessionsCount, so a managed override
		/// replaces the Java behaviour for this object.
		/// </summary>
		static void n_IncrementSessionsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementSessionsCount ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='incrementSessionsCount' and count(parameter)=0]"
		[Register ("incrementSessionsCount", "()V", "GetIncrementSessionsCountHandler")]
		public virtual unsafe void IncrementSessionsCount ()
		{
			const string __id = "incrementSessionsCount.()V";
			// This wrapper keeps no count of its own; each call only invokes the Java method once.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for release, lazily creating and caching the delegate around n_Release.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java's call to release reaches the managed Release, which an overriding subclass may
		/// replace.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			// This only invokes the Java release method. The managed peer and its JNI handle are
			// not disposed by this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for removePrivateViews, cached in its own static field, separate from the one
		/// used for addPrivateViews.
		/// </summary>
		static Delegate GetRemovePrivateViews_arrayLandroid_view_View_Handler ()
		{
			if (cb_removePrivateViews_arrayLandroid_view_View_ == null)
				cb_removePrivateViews_arrayLandroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePrivateViews_arrayLandroid_view_View_);
			return cb_removePrivateViews_arrayLandroid_view_View_;
		}

		/// <summary>
		/// Mirror of the addPrivateViews entry point: it wraps the Java View[], forwards it and
		/// copies the elements back if an array was received.
		/// </summary>
		static void n_RemovePrivateViews_arrayLandroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_views)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View[]? views = (global::Android.Views.View[]?)global::Android.Runtime.JNIEnv.GetArray (native_views, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Views.View));
			// A null Java array reaches RemovePrivateViews as null despite the !.
			__this.RemovePrivateViews (views!);
			if (views != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Android.Views.View> (views, native_views);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='removePrivateViews' and count(parameter)=1 and parameter[1][@type='android.view.View[]']]"
		[Register ("removePrivateViews", "([Landroid/view/View;)V", "GetRemovePrivateViews_arrayLandroid_view_View_Handler")]
		public virtual unsafe void RemovePrivateViews (params global::Android.Views.View[]? views)
		{
			// Builds a new Java View[] from the params array, which is empty when the method is
			// called with no views.
			IntPtr native_views = global::Android.Runtime.JNIEnv.NewArray (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_views);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removePrivateViews.([Landroid/view/View;)V", this, __args);
			} finally {
				// Copy-back and deletion of the local reference happen only for a non-null views
				// array.
				if (views != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_views, views);
					JNIEnv.DeleteLocalRef (native_views);
				}
				// Keeps the managed views reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (views);
			}
		}

		/// <summary>
		/// Connector for resetRequestedOrientation, created lazily and reused.
		/// </summary>
		static Delegate GetResetRequestedOrientationHandler ()
		{
			if (cb_resetRequestedOrientation == null)
				cb_resetRequestedOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetRequestedOrientation);
			return cb_resetRequestedOrientation;
		}

		/// <summary>
		/// Forwards the Java call to the virtual ResetRequestedOrientation without any arguments.
		/// </summary>
		static void n_ResetRequestedOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetRequestedOrientation ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='resetRequestedOrientation' and count(parameter)=0]"
		[Register ("resetRequestedOrientation", "()V", "GetResetRequestedOrientationHandler")]
		public virtual unsafe void ResetRequestedOrientation ()
		{
			const string __id = "resetRequestedOrientation.()V";
			// There are no arguments and no result, so the call passes null for the argument
			// buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for resetSessionCount, built on first request.
		/// </summary>
		static Delegate GetResetSessionCountHandler ()
		{
			if (cb_resetSessionCount == null)
				cb_resetSessionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSessionCount);
			return cb_resetSessionCount;
		}

		/// <summary>
		/// Forwards to the virtual ResetSessionCount, so an override runs in place of the Java
		/// method.
		/// </summary>
		static void n_ResetSessionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetSessionCount ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='resetSessionCount' and count(parameter)=0]"
		[Register ("resetSessionCount", "()V", "GetResetSessionCountHandler")]
		public virtual unsafe void ResetSessionCount ()
		{
			const string __id = "resetSessionCount.()V";
			// Only invokes the Java method; this wrapper keeps no session count to clear.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for resetTags, cached after first use.
		/// </summary>
		static Delegate GetResetTagsHandler ()
		{
			if (cb_resetTags == null)
				cb_resetTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetTags);
			return cb_resetTags;
		}

		/// <summary>
		/// Forwards the Java resetTags call to the managed ResetTags.
		/// </summary>
		static void n_ResetTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetTags ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='resetTags' and count(parameter)=0]"
		[Register ("resetTags", "()V", "GetResetTagsHandler")]
		public virtual unsafe void ResetTags ()
		{
			const string __id = "resetTags.()V";
			// Invokes the Java method with no arguments. Tags added through AddTags are not
			// tracked by this wrapper.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for setAutoScreenRecordingDuration, caching a delegate whose inputs are the
		/// usual environment and object plus one int.
		/// </summary>
		static Delegate GetSetAutoScreenRecordingDuration_IHandler ()
		{
			if (cb_setAutoScreenRecordingDuration_I == null)
				cb_setAutoScreenRecordingDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAutoScreenRecordingDuration_I);
			return cb_setAutoScreenRecordingDuration_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int and is forwarded unchanged.
		/// </summary>
		static void n_SetAutoScreenRecordingDuration_I (IntPtr jnienv, IntPtr native__this, int autoScreenRecordingMaxDuration)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutoScreenRecordingDuration (autoScreenRecordingMaxDuration);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setAutoScreenRecordingDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAutoScreenRecordingDuration", "(I)V", "GetSetAutoScreenRecordingDuration_IHandler")]
		public virtual unsafe void SetAutoScreenRecordingDuration (int autoScreenRecordingMaxDuration)
		{
			const string __id = "setAutoScreenRecordingDuration.(I)V";
			// A primitive argument needs no reference, so there is nothing to release and no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoScreenRecordingMaxDuration);
			// The value goes to the Java method setAutoScreenRecordingDuration with no bounds
			// check, so zero or negative values reach Java as given.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for setAutoScreenRecordingMaxDuration, kept in a static field separate from
		/// the one for setAutoScreenRecordingDuration.
		/// </summary>
		static Delegate GetSetAutoScreenRecordingMaxDuration_IHandler ()
		{
			if (cb_setAutoScreenRecordingMaxDuration_I == null)
				cb_setAutoScreenRecordingMaxDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAutoScreenRecordingMaxDuration_I);
			return cb_setAutoScreenRecordingMaxDuration_I;
		}

		/// <summary>
		/// Forwards the int to the managed SetAutoScreenRecordingMaxDuration.
		/// </summary>
		static void n_SetAutoScreenRecordingMaxDuration_I (IntPtr jnienv, IntPtr native__this, int autoScreenRecordingMaxDuration)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutoScreenRecordingMaxDuration (autoScreenRecordingMaxDuration);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setAutoScreenRecordingMaxDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAutoScreenRecordingMaxDuration", "(I)V", "GetSetAutoScreenRecordingMaxDuration_IHandler")]
		public virtual unsafe void SetAutoScreenRecordingMaxDuration (int autoScreenRecordingMaxDuration)
		{
			const string __id = "setAutoScreenRecordingMaxDuration.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoScreenRecordingMaxDuration);
			// This calls a different Java method than SetAutoScreenRecordingDuration, although
			// both take one int. Neither wrapper calls or updates the other.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for setCurrentSDKVersion, built lazily.
		/// </summary>
		static Delegate GetSetCurrentSDKVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentSDKVersion_Ljava_lang_String_ == null)
				cb_setCurrentSDKVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentSDKVersion_Ljava_lang_String_);
			return cb_setCurrentSDKVersion_Ljava_lang_String_;
		}

		static void n_SetCurrentSDKVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkVersion)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string without taking ownership of
			// the incoming reference.
			string? sdkVersion = JNIEnv.GetString (native_sdkVersion, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentSDKVersion (sdkVersion!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setCurrentSDKVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrentSDKVersion", "(Ljava/lang/String;)V", "GetSetCurrentSDKVersion_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCurrentSDKVersion (string sdkVersion)
		{
			// The managed string is copied into a new Java string whose local reference this
			// method owns.
			IntPtr native_sdkVersion = JNIEnv.NewString (sdkVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sdkVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentSDKVersion.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string reference is deleted even if the Java call throws. No KeepAlive
				// is needed because Java works on its own copy of the text.
				JNIEnv.DeleteLocalRef (native_sdkVersion);
			}
		}

		/// <summary>
		/// Connector for setFeatureEnabled, caching a delegate whose inputs are an object reference
		/// and a boolean.
		/// </summary>
		static Delegate GetSetFeatureEnabled_Lcom_dravavex_library_Feature_ZHandler ()
		{
			if (cb_setFeatureEnabled_Lcom_dravavex_library_Feature_Z == null)
				cb_setFeatureEnabled_Lcom_dravavex_library_Feature_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetFeatureEnabled_Lcom_dravavex_library_Feature_Z);
			return cb_setFeatureEnabled_Lcom_dravavex_library_Feature_Z;
		}

		/// <summary>
		/// Wraps the Java Feature without taking ownership and forwards it, together with the
		/// boolean, to the virtual SetFeatureEnabled.
		/// </summary>
		static void n_SetFeatureEnabled_Lcom_dravavex_library_Feature_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, bool enabled)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dravavex.Library.Feature? feature = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.SetFeatureEnabled (feature!, enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setFeatureEnabled' and count(parameter)=2 and parameter[1][@type='com.dravavex.library.Feature'] and parameter[2][@type='boolean']]"
		[Register ("setFeatureEnabled", "(Lcom/dravavex/library/Feature;Z)V", "GetSetFeatureEnabled_Lcom_dravavex_library_Feature_ZHandler")]
		public virtual unsafe void SetFeatureEnabled (Com.Dravavex.Library.Feature feature, bool enabled)
		{
			const string __id = "setFeatureEnabled.(Lcom/dravavex/library/Feature;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null feature is passed as a zero handle, and the boolean is passed as a JNI
				// boolean in second position, matching (Lcom/dravavex/library/Feature;Z)V.
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The feature peer stays alive until the Java call completes.
				GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Connector for setFirstRunAt, cached after the first request.
		/// </summary>
		static Delegate GetSetFirstRunAt_JHandler ()
		{
			if (cb_setFirstRunAt_J == null)
				cb_setFirstRunAt_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFirstRunAt_J);
			return cb_setFirstRunAt_J;
		}

		/// <summary>
		/// The 64-bit Java long arrives as a C# long and is forwarded unchanged.
		/// </summary>
		static void n_SetFirstRunAt_J (IntPtr jnienv, IntPtr native__this, long time)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFirstRunAt (time);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setFirstRunAt' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setFirstRunAt", "(J)V", "GetSetFirstRunAt_JHandler")]
		public virtual unsafe void SetFirstRunAt (long time)
		{
			const string __id = "setFirstRunAt.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value maps to the JNI J type and is passed without any conversion or check.
			__args [0] = new JniArgumentValue (time);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for setDravavexLocale, created lazily and reused.
		/// </summary>
		static Delegate GetSetDravavexLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setDravavexLocale_Ljava_util_Locale_ == null)
				cb_setDravavexLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDravavexLocale_Ljava_util_Locale_);
			return cb_setDravavexLocale_Ljava_util_Locale_;
		}

		static void n_SetDravavexLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dravavexLocale)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java locale becomes null here and reaches SetDravavexLocale as null.
			global::Java.Util.Locale? dravavexLocale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_dravavexLocale, JniHandleOwnership.DoNotTransfer);
			// Forwards the locale, which may be null, to the virtual SetDravavexLocale.
			__this.SetDravavexLocale (dravavexLocale!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setDravavexLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("setDravavexLocale", "(Ljava/util/Locale;)V", "GetSetDravavexLocale_Ljava_util_Locale_Handler")]
		public virtual unsafe void SetDravavexLocale (Java.Util.Locale dravavexLocale)
		{
			const string __id = "setDravavexLocale.(Ljava/util/Locale;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null locale is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((dravavexLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dravavexLocale).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the locale peer alive until Java has finished with its handle.
				GC.KeepAlive (dravavexLocale);
			}
		}

		/// <summary>
		/// Connector for setSessionsSyncConfigurations, built on first request and cached.
		/// </summary>
		static Delegate GetSetSessionsSyncConfigurations_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionsSyncConfigurations_Ljava_lang_String_ == null)
				cb_setSessionsSyncConfigurations_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionsSyncConfigurations_Ljava_lang_String_);
			return cb_setSessionsSyncConfigurations_Ljava_lang_String_;
		}

		static void n_SetSessionsSyncConfigurations_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JSON text is copied into a managed string; the incoming reference stays owned by
			// the caller.
			string? json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			__this.SetSessionsSyncConfigurations (json!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setSessionsSyncConfigurations' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSessionsSyncConfigurations", "(Ljava/lang/String;)V", "GetSetSessionsSyncConfigurations_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSessionsSyncConfigurations (string json)
		{
			// The JSON is passed as raw text. This wrapper does no parsing or validation, so a
			// malformed string reaches Java unchanged.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSessionsSyncConfigurations.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local reference to the Java string is released whether or not the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

	}
}
