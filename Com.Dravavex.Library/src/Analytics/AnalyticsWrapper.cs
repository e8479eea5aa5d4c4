/*
 * Binds the Java class com/dravavex/library/analytics/AnalyticsWrapper for managed code over JNI,
 * with no public constructor. Each member packs its arguments into JNI values, calls the Java
 * method named by its name-and-signature string through the shared _members table, and converts
 * the result back. Five instance methods each take a name string and a Parameter array. For each
 * of them, a cached delegate and an n_ callback let calls coming from Java reach the managed
 * virtual method. Four static methods pass a Context handle plus a boolean or long, and Instance
 * wraps what the static Java getInstance returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Analytics
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']"
    [global::Android.Runtime.Register("com/dravavex/library/analytics/AnalyticsWrapper", DoNotGenerateAcw=true)]
    public partial class AnalyticsWrapper : global::Java.Lang.Object
    {

        /// <summary>
        /// Hides the base member of the same name and returns the JNI class handle from the shared
        /// _members table rather than looking the class up again.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so lookups made through the
        /// base use this binding's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the Java class handle that this binding stands for, taken from the
        /// same _members table as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type paired with that Java class, which is the typeof(AnalyticsWrapper)
        /// passed when _members was built.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. transfer decides whether this wrapper takes over the
        /// JNI reference: TransferLocalRef adopts a local ref and frees it, DoNotTransfer leaves it
        /// with the caller. Being protected, it is reached through GetObject, as in Instance and
        /// the n_ callbacks.
        /// </summary>
        protected AnalyticsWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// One table per class, keyed by the JNI class name and the managed type. Every __id string
        /// in this class is resolved against it, so the class name here must match the Java package
        /// path exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/analytics/AnalyticsWrapper", typeof (AnalyticsWrapper));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='getInstance' and count(parameter)=0]"
        public unsafe static global::Com.Dravavex.Library.Analytics.AnalyticsWrapper Instance {
            // Maps the getter to the static Java getInstance, which takes no arguments and returns
            // an AnalyticsWrapper.
            [Register ("getInstance", "()Lcom/dravavex/library/analytics/AnalyticsWrapper;", "")]
            get {
                // The id joins the Java method name and its JNI signature; if either differs from
                // the Java class, the lookup fails at runtime when the getter is first used.
                const string __id = "getInstance.()Lcom/dravavex/library/analytics/AnalyticsWrapper;";
                try {
                    // No arguments, so the argument pointer is null; the result comes back as a
                    // JNI local reference.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // TransferLocalRef lets GetObject take over and release the local ref. A null
                    // Java result comes back as null, and otherwise it reuses or builds a managed
                    // wrapper for that Java object.
                    return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
#pragma warning disable 0169

		/// <summary>
		/// Delegate for the catchApiUsage callback, built on first request and then reused for the
		/// rest of the process.
		/// </summary>
		static Delegate cb_catchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		/// <summary>
		/// Its name matches the third argument of the Register attribute on CatchApiUsage; the
		/// runtime calls it by that name when it wires Java native methods to managed code.
		/// </summary>
		static Delegate GetCatchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			// Lazy creation with no lock: if two threads race, both build an equivalent delegate
			// around the same static method and the last write stays.
			if (cb_catchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CatchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			// The same instance is returned on later calls, so the delegate the runtime holds
			// stays reachable through this static field.
			return cb_catchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// Entry point when Java calls catchApiUsage on an object whose managed peer is this class
		/// or a subclass; all four arguments arrive as raw JNI handles.
		/// </summary>
		static void n_CatchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiName, IntPtr native_parameters)
		{
			// DoNotTransfer because Java still owns the references it passed in; nothing here may
			// delete them.
			global::Com.Dravavex.Library.Analytics.AnalyticsWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the jstring into a managed string, giving null when Java passed null.
			string apiName = Android.Runtime.JNIEnv.GetString (native_apiName, JniHandleOwnership.DoNotTransfer);
			// Builds a separate managed array holding the Java array's elements; a null Java array
			// yields null.
			global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			// Virtual call, so a managed override of CatchApiUsage runs here.
			__this.CatchApiUsage (apiName, parameters);
			// Writes the managed elements back into the Java array. For example, if the override
			// replaces parameters[0], the Java caller afterwards sees that object at index 0. With
			// a null array there is nothing to copy.
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchApiUsage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dravavex.library.analytics.model.Api.Parameter...']]"
		[Register ("catchApiUsage", "(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public virtual unsafe void CatchApiUsage (string apiName, params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// Must equal the signature string in the Register attribute above, since both name the
			// same Java method.
			const string __id = "catchApiUsage.(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			// Creates a JNI local reference for the name; the finally block below deletes it.
			var native_apiName = global::Android.Runtime.JNIEnv.NewString (apiName);
				// Copies the managed elements into a new Java array. Because of params, a call
				// with only a name passes a zero-length array, while an explicit null passes null
				// and skips the copy-back below.
				var native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
				try {
					// Two slots, filled in the order the JNI signature lists them: String first,
					// then the array.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_apiName);
					__args [1] = new JniArgumentValue (native_parameters);
					// InvokeVirtualVoidMethod calls Java virtually when this object is exactly the
					// bound type. For a managed subclass it calls the Java implementation
					// directly, so base calls from an override do not loop back into the override.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the name's local ref even when the Java call throws, so repeated
					// calls do not pile up local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiName);
					if (parameters != null) {
						// Copies any element changes made on the Java side back into the caller's
						// managed array, then frees the Java array's local ref.
						global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
					}
					// Keeps the managed array reachable until the call and copy-back have
					// finished.
					GC.KeepAlive (parameters);
				}
			}
#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the catchApiUsageAsync callback, filled lazily just like the
		/// catchApiUsage one.
		/// </summary>
		static Delegate cb_catchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		/// <summary>
		/// Returned by name to the runtime, as listed in the Register attribute on
		/// CatchApiUsageAsync.
		/// </summary>
		static Delegate GetCatchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CatchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// Java-to-managed path for catchApiUsageAsync; handle ownership stays with Java, as in the
		/// catchApiUsage callback.
		/// </summary>
		static void n_CatchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiName, IntPtr native_parameters)
		{
			global::Com.Dravavex.Library.Analytics.AnalyticsWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiName = Android.Runtime.JNIEnv.GetString (native_apiName, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array, or null; changes made to it are written back below.
			global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			// This wrapper only dispatches the call and copies the array back; whatever happens
			// later is up to the Java method or the override it runs.
			__this.CatchApiUsageAsync (apiName, parameters);
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchApiUsageAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dravavex.library.analytics.model.Api.Parameter...']]"
		[Register ("catchApiUsageAsync", "(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchApiUsageAsync_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public virtual unsafe void CatchApiUsageAsync (string apiName, params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// Signature matches catchApiUsage; only the method name differs, so the same two
			// arguments are built.
			const string __id = "catchApiUsageAsync.(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			var native_apiName = global::Android.Runtime.JNIEnv.NewString (apiName);
				// The Java array made here is filled from the managed one, and its elements are
				// copied back in the finally block.
				var native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_apiName);
					__args [1] = new JniArgumentValue (native_parameters);
					// Same choice between virtual and direct call as in CatchApiUsage, based on
					// the runtime type of this.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiName);
					if (parameters != null) {
						// Copy-back only runs when a Java array was created, that is, when
						// parameters was not null.
						global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
					}
					GC.KeepAlive (parameters);
				}
			}
#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the catchDeprecatedApiUsage callback.
		/// </summary>
		static Delegate cb_catchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		static Delegate GetCatchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CatchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// Java-side calls to catchDeprecatedApiUsage arrive here and go on to the managed virtual
		/// method.
		/// </summary>
		static void n_CatchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiName, IntPtr native_parameters)
		{
			global::Com.Dravavex.Library.Analytics.AnalyticsWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiName = Android.Runtime.JNIEnv.GetString (native_apiName, JniHandleOwnership.DoNotTransfer);
			// Null stays null here, so an override may receive a null array when Java passes one.
			global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			__this.CatchDeprecatedApiUsage (apiName, parameters);
			// Writes any element replacements made by the override back into the Java array.
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchDeprecatedApiUsage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dravavex.library.analytics.model.Api.Parameter...']]"
		[Register ("catchDeprecatedApiUsage", "(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchDeprecatedApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public virtual unsafe void CatchDeprecatedApiUsage (string apiName, params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// Must stay equal to the Register signature on this method; both name
			// catchDeprecatedApiUsage.
			const string __id = "catchDeprecatedApiUsage.(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			var native_apiName = global::Android.Runtime.JNIEnv.NewString (apiName);
				// Copy of the managed elements into a new Java array, kept until the finally
				// block.
				var native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_apiName);
					__args [1] = new JniArgumentValue (native_parameters);
					// Argument order in __args follows the JNI signature (name, then array).
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiName);
					if (parameters != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
					}
					// Holds the managed array alive until the JNI work on it is done.
					GC.KeepAlive (parameters);
				}
			}
#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the catchDeprecatedLoggingApiUsage callback.
		/// </summary>
		static Delegate cb_catchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		static Delegate GetCatchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CatchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// Incoming Java call for catchDeprecatedLoggingApiUsage; it takes the same steps as the
		/// other callbacks in this class.
		/// </summary>
		static void n_CatchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiName, IntPtr native_parameters)
		{
			global::Com.Dravavex.Library.Analytics.AnalyticsWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiName = Android.Runtime.JNIEnv.GetString (native_apiName, JniHandleOwnership.DoNotTransfer);
			// Builds the managed array the override works on; a null Java array gives null.
			global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			__this.CatchDeprecatedLoggingApiUsage (apiName, parameters);
			// Keeps the Java caller's array in step with element changes made by managed code.
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchDeprecatedLoggingApiUsage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dravavex.library.analytics.model.Api.Parameter...']]"
		[Register ("catchDeprecatedLoggingApiUsage", "(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchDeprecatedLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public virtual unsafe void CatchDeprecatedLoggingApiUsage (string apiName, params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// Id for catchDeprecatedLoggingApiUsage with the shared (String, Parameter[]) void
			// signature.
			const string __id = "catchDeprecatedLoggingApiUsage.(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			var native_apiName = global::Android.Runtime.JNIEnv.NewString (apiName);
				// The Java array created here is released after its elements are copied back.
				var native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_apiName);
					__args [1] = new JniArgumentValue (native_parameters);
					// Dispatches on this instance, either virtually or directly to the Java
					// implementation, depending on its runtime type.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiName);
					if (parameters != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
					}
					// Keeps the array reachable through the whole JNI call and copy-back.
					GC.KeepAlive (parameters);
				}
			}
#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the catchLoggingApiUsage callback.
		/// </summary>
		static Delegate cb_catchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		static Delegate GetCatchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CatchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// Java-to-managed entry for catchLoggingApiUsage.
		/// </summary>
		static void n_CatchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiName, IntPtr native_parameters)
		{
			global::Com.Dravavex.Library.Analytics.AnalyticsWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiName = Android.Runtime.JNIEnv.GetString (native_apiName, JniHandleOwnership.DoNotTransfer);
			// Elements are copied into a new managed array, which is why the copy-back below is
			// needed for changes to reach Java.
			global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			__this.CatchLoggingApiUsage (apiName, parameters);
			// Pushes the managed element values back into the Java array.
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchLoggingApiUsage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dravavex.library.analytics.model.Api.Parameter...']]"
		[Register ("catchLoggingApiUsage", "(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchLoggingApiUsage_Ljava_lang_String_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public virtual unsafe void CatchLoggingApiUsage (string apiName, params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// Id for catchLoggingApiUsage; a mismatch with the Java class shows up only at
			// runtime.
			const string __id = "catchLoggingApiUsage.(Ljava/lang/String;[Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			var native_apiName = global::Android.Runtime.JNIEnv.NewString (apiName);
				// Zero-length for a name-only call, null for an explicit null.
				var native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_apiName);
					__args [1] = new JniArgumentValue (native_parameters);
					// Same dispatch as the other four instance calls.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiName);
					if (parameters != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
					}
					// Last step of the shared cleanup: the array stays reachable until here.
					GC.KeepAlive (parameters);
				}
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='getLastUploadedAt' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastUploadedAt", "(Landroid/content/Context;)J", "")]
		public unsafe static long GetLastUploadedAt (global::Android.Content.Context context)
		{
			// Static call whose signature takes a Context and returns a Java long (J).
			const string __id = "getLastUploadedAt.(Landroid/content/Context;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null; otherwise
				// the Context's Java handle is passed.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java long maps directly to a C# long, with no conversion.
				return _members.StaticMethods.InvokeInt64Method (__id, __args);
			} finally {
				// Keeps the Context wrapper reachable so its handle stays valid for the whole
				// call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='haveBeenCleanedBefore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("haveBeenCleanedBefore", "(Landroid/content/Context;)Z", "")]
		public unsafe static bool HaveBeenCleanedBefore (global::Android.Content.Context context)
		{
			// Static call taking a Context and returning a Java boolean (Z).
			const string __id = "haveBeenCleanedBefore.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same null-to-zero-handle rule applies as for the other Context arguments.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Returns the Java boolean as a C# bool.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='setBeingCleaned' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.content.Context']]"
		[Register ("setBeingCleaned", "(ZLandroid/content/Context;)V", "")]
		public unsafe static void SetBeingCleaned (bool isCleaned, global::Android.Content.Context context)
		{
			// Signature order is boolean first, then Context, so __args must be filled in that
			// order.
			const string __id = "setBeingCleaned.(ZLandroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bool is passed as a JNI boolean in slot 0.
				__args [0] = new JniArgumentValue (isCleaned);
				// Context handle in slot 1, zero when context is null.
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Void static call; nothing is read back.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the Context alive until the Java call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='setLastUploadedAt' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.content.Context']]"
		[Register ("setLastUploadedAt", "(JLandroid/content/Context;)V", "")]
		public unsafe static void SetLastUploadedAt (long analyticsUploadedAt, global::Android.Content.Context context)
		{
			// Signature order is long first, then Context.
			const string __id = "setLastUploadedAt.(JLandroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The long is passed as a Java long unchanged, so the full 64-bit value reaches
				// Java.
				__args [0] = new JniArgumentValue (analyticsUploadedAt);
				// Slot 1 gets the Context handle, with null mapped to zero.
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the Context reachable so its handle is not released during the call.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
