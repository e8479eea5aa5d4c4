/*
 * Wraps a Java class for managed code. A shared static member table finds the Java class, and each
 * public method passes its managed arguments to a static Java method chosen by name and JNI
 * signature. Every ShowAlertDialog overload follows the same steps. It makes local Java string
 * references and fills a stack-allocated argument array in the exact order of the signature. It
 * then invokes the method and, in a finally block, releases the strings and keeps the managed
 * objects alive. The overloads differ only in whether they pass a cancelable flag and two
 * accessibility description strings.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Dravavex.Library.UI.Custom {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.ui.custom']/class[@name='DravavexAlertDialog']"
	[global::Android.Runtime.Register ("com/dravavex/library/ui/custom/DravavexAlertDialog", DoNotGenerateAcw=true)]
	public class DravavexAlertDialog : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class path and the managed type, and every property and method below does
		/// its lookups through it. The class path must match the Java class exactly, or the lookups
		/// fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/ui/custom/DravavexAlertDialog", typeof (DravavexAlertDialog));

		/// <summary>
		/// Reads the Java class handle through _members on every access instead of caching it in a
		/// field of this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so instance calls made through the base Java.Lang.Object use
		/// the same class and method lookups as the static calls here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Takes both threshold values from _members, so the Java class and managed type given to
		/// the base class always describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor; transfer says
		/// whether this peer takes ownership of the given reference.
		/// </summary>
		protected DravavexAlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.ui.custom']/class[@name='DravavexAlertDialog']/constructor[@name='DravavexAlertDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DravavexAlertDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already attached to this peer,
			// so returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance returns a local reference to a new Java object for the runtime
			// type GetType(), and SetHandle makes this peer own that reference.
			// FinishCreateInstance then completes construction with the "()V" signature. Keep this
			// order, because the finish step works on the handle the peer now holds.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java name and signature in this attribute must match __id below, so the managed
		/// overload maps to the right Java overload.
		/// </summary>
		[global::Android.Runtime.Register ("showAlertDialog", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V", "")]
		public static unsafe void ShowAlertDialog (global::Android.App.Activity activity, string title, string message, string positiveButtonText, string negativeButtonText, global::Android.Content.IDialogInterfaceOnClickListener onPositiveClickListener, global::Android.Content.IDialogInterfaceOnClickListener onNegativeClickListener)
		{
			// Joins the Java method name with its JNI signature. The signature's parameters must
			// line up one to one with the argument array. Here that is seven entries: an Activity,
			// four Strings and two OnClickListeners.
			const string __id = "showAlertDialog.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V";
			// Converts each managed string to a JNI local reference before the try, so the finally
			// block can release every one of them.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_positiveButtonText = JNIEnv.NewString (positiveButtonText);
			IntPtr native_negativeButtonText = JNIEnv.NewString (negativeButtonText);
			try {
				// Sizes the array to the Java parameter count, so the arguments sit on the stack
				// and are freed when the method returns, with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Passes a null activity or listener as a zero handle, which Java receives as
				// null. Otherwise the cast gives the Java handle of the object's peer.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_message);
				__args [3] = new JniArgumentValue (native_positiveButtonText);
				__args [4] = new JniArgumentValue (native_negativeButtonText);
				__args [5] = new JniArgumentValue (onPositiveClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPositiveClickListener).Handle);
				__args [6] = new JniArgumentValue (onNegativeClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onNegativeClickListener).Handle);
				// Invokes the static Java method, so no instance of this class is needed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the local references in finally, so they do not pile up in the JNI
				// local reference table, even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_positiveButtonText);
				JNIEnv.DeleteLocalRef (native_negativeButtonText);
				// Keeps the managed peers reachable until the call has returned, because only
				// their raw handles were copied into the argument array.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (onPositiveClickListener);
				global::System.GC.KeepAlive (onNegativeClickListener);
			}
		}

		/// <summary>
		/// This signature adds a "Z" (boolean) between the button texts and the listeners, matching
		/// the isCancelable parameter.
		/// </summary>
		[global::Android.Runtime.Register ("showAlertDialog", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLandroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V", "")]
		public static unsafe void ShowAlertDialog (global::Android.App.Activity activity, string title, string message, string positiveButtonText, string negativeButtonText, bool isCancelable, global::Android.Content.IDialogInterfaceOnClickListener onPositiveClickListener, global::Android.Content.IDialogInterfaceOnClickListener onNegativeClickListener)
		{
			// This signature has eight parameters: Activity, four Strings, a boolean and two
			// listeners.
			const string __id = "showAlertDialog.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLandroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V";
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_positiveButtonText = JNIEnv.NewString (positiveButtonText);
			IntPtr native_negativeButtonText = JNIEnv.NewString (negativeButtonText);
			try {
				// The array length of eight must equal the parameter count in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_message);
				__args [3] = new JniArgumentValue (native_positiveButtonText);
				__args [4] = new JniArgumentValue (native_negativeButtonText);
				// Sends isCancelable as a JNI boolean at index 5, the position of "Z" in the
				// signature; moving it would shift every later argument.
				__args [5] = new JniArgumentValue (isCancelable);
				__args [6] = new JniArgumentValue (onPositiveClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPositiveClickListener).Handle);
				__args [7] = new JniArgumentValue (onNegativeClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onNegativeClickListener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_positiveButtonText);
				JNIEnv.DeleteLocalRef (native_negativeButtonText);
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (onPositiveClickListener);
				global::System.GC.KeepAlive (onNegativeClickListener);
			}
		}

		/// <summary>
		/// This signature adds two Strings after the boolean, matching the two accessibility
		/// description parameters.
		/// </summary>
		[global::Android.Runtime.Register ("showAlertDialog", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V", "")]
		public static unsafe void ShowAlertDialog (global::Android.App.Activity activity, string title, string message, string positiveButtonText, string negativeButtonText, bool isCancelable, string positiveButtonAccessibilityContentDescription, string negativeButtonAccessibilityContentDescription, global::Android.Content.IDialogInterfaceOnClickListener onPositiveClickListener, global::Android.Content.IDialogInterfaceOnClickListener onNegativeClickListener)
		{
			// This signature has ten parameters: Activity, four Strings, a boolean, two more
			// Strings and two listeners.
			const string __id = "showAlertDialog.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V";
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_positiveButtonText = JNIEnv.NewString (positiveButtonText);
			IntPtr native_negativeButtonText = JNIEnv.NewString (negativeButtonText);
			// Converts the two accessibility descriptions to local references like the other
			// strings, and they are released in the finally block.
			IntPtr native_positiveButtonAccessibilityContentDescription = JNIEnv.NewString (positiveButtonAccessibilityContentDescription);
			IntPtr native_negativeButtonAccessibilityContentDescription = JNIEnv.NewString (negativeButtonAccessibilityContentDescription);
			try {
				// The array length of ten must equal the parameter count in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_message);
				__args [3] = new JniArgumentValue (native_positiveButtonText);
				__args [4] = new JniArgumentValue (native_negativeButtonText);
				// The flag stays at index 5 and the descriptions take indexes 6 and 7, so the
				// listeners move to 8 and 9.
				__args [5] = new JniArgumentValue (isCancelable);
				__args [6] = new JniArgumentValue (native_positiveButtonAccessibilityContentDescription);
				__args [7] = new JniArgumentValue (native_negativeButtonAccessibilityContentDescription);
				__args [8] = new JniArgumentValue (onPositiveClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPositiveClickListener).Handle);
				__args [9] = new JniArgumentValue (onNegativeClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onNegativeClickListener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_positiveButtonText);
				JNIEnv.DeleteLocalRef (native_negativeButtonText);
				// The two extra description references are released along with the four text
				// references.
				JNIEnv.DeleteLocalRef (native_positiveButtonAccessibilityContentDescription);
				JNIEnv.DeleteLocalRef (native_negativeButtonAccessibilityContentDescription);
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (onPositiveClickListener);
				global::System.GC.KeepAlive (onNegativeClickListener);
			}
		}

		/// <summary>
		/// This signature drops the boolean but keeps the two description Strings.
		/// </summary>
		[global::Android.Runtime.Register ("showAlertDialog", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V", "")]
		public static unsafe void ShowAlertDialog (global::Android.App.Activity activity, string title, string message, string positiveButtonText, string negativeButtonText, string positiveButtonAccessibilityContentDescription, string negativeButtonAccessibilityContentDescription, global::Android.Content.IDialogInterfaceOnClickListener onPositiveClickListener, global::Android.Content.IDialogInterfaceOnClickListener onNegativeClickListener)
		{
			// This signature has nine parameters: Activity, six Strings and two listeners.
			const string __id = "showAlertDialog.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnClickListener;)V";
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_positiveButtonText = JNIEnv.NewString (positiveButtonText);
			IntPtr native_negativeButtonText = JNIEnv.NewString (negativeButtonText);
			IntPtr native_positiveButtonAccessibilityContentDescription = JNIEnv.NewString (positiveButtonAccessibilityContentDescription);
			IntPtr native_negativeButtonAccessibilityContentDescription = JNIEnv.NewString (negativeButtonAccessibilityContentDescription);
			try {
				// The array length of nine must equal the parameter count in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_message);
				__args [3] = new JniArgumentValue (native_positiveButtonText);
				__args [4] = new JniArgumentValue (native_negativeButtonText);
				// With no flag in this overload, the descriptions move up to indexes 5 and 6 and
				// the listeners to 7 and 8.
				__args [5] = new JniArgumentValue (native_positiveButtonAccessibilityContentDescription);
				__args [6] = new JniArgumentValue (native_negativeButtonAccessibilityContentDescription);
				__args [7] = new JniArgumentValue (onPositiveClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPositiveClickListener).Handle);
				__args [8] = new JniArgumentValue (onNegativeClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onNegativeClickListener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_positiveButtonText);
				JNIEnv.DeleteLocalRef (native_negativeButtonText);
				JNIEnv.DeleteLocalRef (native_positiveButtonAccessibilityContentDescription);
				JNIEnv.DeleteLocalRef (native_negativeButtonAccessibilityContentDescription);
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (onPositiveClickListener);
				global::System.GC.KeepAlive (onNegativeClickListener);
			}
		}
	}
}
