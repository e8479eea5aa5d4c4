/*
 * Wraps the Java class com/dravavex/library/util/memory/ActionExecutor so that managed code can
 * call its doAction and doActionWithWarning overloads, and so that Java can call back into managed
 * subclasses that override them. An outbound call turns each argument into a JNI handle, invokes
 * the Java method through the shared _members table, and then releases or keeps alive what it
 * created. An inbound call arrives at a static n_ method, whose delegate is built once by the
 * Get...Handler method named in the matching Register attribute; it wraps the borrowed handles and
 * dispatches to the virtual managed method. The class has only a protected constructor, so
 * instances come from handles that the runtime wraps.
 */
using System;
using Android.Runtime;

namespace Com.Dravavex.Library.Util.Memory {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.util.memory']/class[@name='ActionExecutor']"
	[global::Android.Runtime.RegisterAttribute ("com/dravavex/library/util/memory/ActionExecutor", DoNotGenerateAcw=true)]
	public class ActionExecutor : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravavex.library.util.memory']/class[@name='ActionExecutor']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "ActionExecutor";

		/// <summary>
		/// JNI handle of the Java class, read from _members; it is static and hides the inherited
		/// member, so every instance shares the one class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this table to resolve JNI method IDs for this class;
		/// returning the static _members lets all instances share one lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for, so it can compare them with an object's actual type when it
		/// dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer decides
		/// whether the wrapper takes over the given reference or leaves it with the caller, so
		/// passing the wrong value changes who must release it.
		/// </summary>
		protected ActionExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the one-argument doAction callback; it stays null until the handler
		/// is first requested.
		/// </summary>
		static Delegate cb_doAction_Lcom_dravavex_library_util_memory_Action_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DoAction(IAction); the runtime asks for it when it
		/// registers a managed override, so that Java's doAction reaches n_DoAction. The delegate
		/// is created on the first request and reused after that.
		/// </summary>
		static Delegate GetDoAction_Lcom_dravavex_library_util_memory_Action_Handler ()
		{
			if (cb_doAction_Lcom_dravavex_library_util_memory_Action_ == null)
				cb_doAction_Lcom_dravavex_library_util_memory_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoAction_Lcom_dravavex_library_util_memory_Action_);
			return cb_doAction_Lcom_dravavex_library_util_memory_Action_;
		}

		/// <summary>
		/// Entry point from Java. The handles are only borrowed for this call, so DoNotTransfer
		/// leaves the JNI references with the caller. DoAction is virtual, so the call lands on the
		/// managed override.
		/// </summary>
		static void n_DoAction_Lcom_dravavex_library_util_memory_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			ActionExecutor __this = global::Java.Lang.Object.GetObject<ActionExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.Util.Memory.IAction action = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IAction> (native_action, JniHandleOwnership.DoNotTransfer);
			__this.DoAction (action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.memory']/class[@name='ActionExecutor']/method[@name='doAction' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.util.memory.Action&lt;java.lang.Object>']]"
		[global::Android.Runtime.Register ("doAction", "(Lcom/dravavex/library/util/memory/Action;)V", "GetDoAction_Lcom_dravavex_library_util_memory_Action_Handler")]
		public virtual unsafe void DoAction (global::Com.Dravavex.Library.Util.Memory.IAction? action)
		{
			// The argument goes into a one-slot stack buffer; a null action becomes IntPtr.Zero,
			// which Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				// The key is the method name joined to its JNI signature, which _members resolves
				// to a method ID; the call is virtual, so a Java subclass's override runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doAction.(Lcom/dravavex/library/util/memory/Action;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// is not collected while Java may still be using it.
				GC.KeepAlive (action);
			}
		}

		/// <summary>
		/// Same caching pattern as the handler above, here for the two-argument doAction that also
		/// takes a ThrowableAction.
		/// </summary>
		static Delegate cb_doAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_;
#pragma warning disable 0169
		static Delegate GetDoAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_Handler ()
		{
			if (cb_doAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_ == null)
				cb_doAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_);
			return cb_doAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_;
		}

		/// <summary>
		/// Both borrowed handles, action and throwableAction, are wrapped without taking ownership
		/// before the two-argument managed DoAction runs.
		/// </summary>
		static void n_DoAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_throwableAction)
		{
			ActionExecutor __this = global::Java.Lang.Object.GetObject<ActionExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.Util.Memory.IAction action = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IAction> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.Util.Memory.IThrowableAction throwableAction = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IThrowableAction> (native_throwableAction, JniHandleOwnership.DoNotTransfer);
			__this.DoAction (action, throwableAction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.memory']/class[@name='ActionExecutor']/method[@name='doAction' and count(parameter)=2 and parameter[1][@type='com.dravavex.library.util.memory.Action&lt;java.lang.Object>'] and parameter[2][@type='com.dravavex.library.util.memory.ThrowableAction']]"
		[global::Android.Runtime.Register ("doAction", "(Lcom/dravavex/library/util/memory/Action;Lcom/dravavex/library/util/memory/ThrowableAction;)V", "GetDoAction_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_Handler")]
		public virtual unsafe void DoAction (global::Com.Dravavex.Library.Util.Memory.IAction? action, global::Com.Dravavex.Library.Util.Memory.IThrowableAction? throwableAction)
		{
			try {
				// The slots follow the order of the JNI signature, action then throwableAction;
				// swapping them would hand Java each object as the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [1] = new JniArgumentValue ((throwableAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) throwableAction).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doAction.(Lcom/dravavex/library/util/memory/Action;Lcom/dravavex/library/util/memory/ThrowableAction;)V", this, __args);
			} finally {
				// Both wrappers stay reachable for the whole Java call, one KeepAlive per
				// argument.
				GC.KeepAlive (action);
				GC.KeepAlive (throwableAction);
			}
		}

		static Delegate cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_;
#pragma warning disable 0169
		static Delegate GetDoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Handler ()
		{
			if (cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_ == null)
				cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_);
			return cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_;
		}

		/// <summary>
		/// GetString converts the borrowed Java string. The ! only silences the nullability check,
		/// so memoryLowWarningMessage can still be null when Java passed null.
		/// </summary>
		static void n_DoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_memoryLowWarningMessage, IntPtr native_action)
		{
			ActionExecutor __this = global::Java.Lang.Object.GetObject<ActionExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string memoryLowWarningMessage = JNIEnv.GetString (native_memoryLowWarningMessage, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dravavex.Library.Util.Memory.IAction action = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IAction> (native_action, JniHandleOwnership.DoNotTransfer);
			__this.DoActionWithWarning (memoryLowWarningMessage, action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.memory']/class[@name='ActionExecutor']/method[@name='doActionWithWarning' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dravavex.library.util.memory.Action&lt;java.lang.Object>']]"
		[global::Android.Runtime.Register ("doActionWithWarning", "(Ljava/lang/String;Lcom/dravavex/library/util/memory/Action;)V", "GetDoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Handler")]
		public virtual unsafe void DoActionWithWarning (string? memoryLowWarningMessage, global::Com.Dravavex.Library.Util.Memory.IAction? action)
		{
			// NewString creates a Java string behind a local reference that this method owns. It
			// has to live through the Java call and is deleted in finally.
			IntPtr native_memoryLowWarningMessage = JNIEnv.NewString (memoryLowWarningMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_memoryLowWarningMessage);
				__args [1] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doActionWithWarning.(Ljava/lang/String;Lcom/dravavex/library/util/memory/Action;)V", this, __args);
			} finally {
				// Deleting the local reference here, whether the call returned or threw, keeps
				// repeated calls from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_memoryLowWarningMessage);
				GC.KeepAlive (action);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument doActionWithWarning callback, filled on first
		/// request like the others.
		/// </summary>
		static Delegate cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_;
#pragma warning disable 0169
		static Delegate GetDoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_Handler ()
		{
			if (cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_ == null)
				cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_);
			return cb_doActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_;
		}

		/// <summary>
		/// Wraps the message, the action and the throwable action, each borrowed from Java, then
		/// calls the three-argument managed overload.
		/// </summary>
		static void n_DoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_memoryLowWarningMessage, IntPtr native_action, IntPtr native_throwableAction)
		{
			ActionExecutor __this = global::Java.Lang.Object.GetObject<ActionExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string memoryLowWarningMessage = JNIEnv.GetString (native_memoryLowWarningMessage, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dravavex.Library.Util.Memory.IAction action = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IAction> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.Util.Memory.IThrowableAction throwableAction = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Util.Memory.IThrowableAction> (native_throwableAction, JniHandleOwnership.DoNotTransfer);
			__this.DoActionWithWarning (memoryLowWarningMessage, action, throwableAction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.memory']/class[@name='ActionExecutor']/method[@name='doActionWithWarning' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dravavex.library.util.memory.Action&lt;java.lang.Object>'] and parameter[3][@type='com.dravavex.library.util.memory.ThrowableAction']]"
		[global::Android.Runtime.Register ("doActionWithWarning", "(Ljava/lang/String;Lcom/dravavex/library/util/memory/Action;Lcom/dravavex/library/util/memory/ThrowableAction;)V", "GetDoActionWithWarning_Ljava_lang_String_Lcom_dravavex_library_util_memory_Action_Lcom_dravavex_library_util_memory_ThrowableAction_Handler")]
		public virtual unsafe void DoActionWithWarning (string? memoryLowWarningMessage, global::Com.Dravavex.Library.Util.Memory.IAction? action, global::Com.Dravavex.Library.Util.Memory.IThrowableAction? throwableAction)
		{
			// The string handling matches the two-argument overload; the three slots follow the
			// signature order: message, action, throwableAction.
			IntPtr native_memoryLowWarningMessage = JNIEnv.NewString (memoryLowWarningMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_memoryLowWarningMessage);
				__args [1] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [2] = new JniArgumentValue ((throwableAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) throwableAction).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doActionWithWarning.(Ljava/lang/String;Lcom/dravavex/library/util/memory/Action;Lcom/dravavex/library/util/memory/ThrowableAction;)V", this, __args);
			} finally {
				// The string's local reference is released first; then both managed wrappers are
				// kept alive until this point.
				JNIEnv.DeleteLocalRef (native_memoryLowWarningMessage);
				GC.KeepAlive (action);
				GC.KeepAlive (throwableAction);
			}
		}

		/// <summary>
		/// Binds this type to its JNI class name; every call above resolves its method ID through
		/// this table, and class_ref reads the class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/util/memory/ActionExecutor", typeof (ActionExecutor));
	}
}
