/*
 * Exposes four Java classes to managed code as JNI peers: a connection manager, a class with eight
 * no-argument string methods, a class with two static string getters, and a set of string
 * constants. Each peer class except StepType keeps one static JniPeerMembers table built from its
 * Java class name, and its public constructor, properties and methods resolve and invoke the
 * matching Java member by name and signature through that table. C# calls go down into Java
 * through the table. For virtual members, Java can call back up through static n_ functions, whose
 * delegates the Get...Handler methods named in each Register attribute create on first use, so a
 * managed subclass can override them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dravavex.Library.Networkv2.Request;

namespace Com.Dravavex.Library.Networkv2.Connection
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to produce a Java callable wrapper for this type, so
	/// the existing Java class at this path is used as it stands.
	/// </summary>
	[Android.Runtime.Register ("com/dravavex/library/networkv2/connection/NormalConnectionManager", DoNotGenerateAcw=true)]
	public class NormalConnectionManager : global::Com.Dravavex.Library.Networkv2.Connection.DravavexBaseConnectionManagerImpl {
		/// <summary>
		/// Hides the base class's class_ref with the handle of this class's own Java class,
		/// resolved through _members rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the Java class this binding level stands for; the runtime compares it with the
		/// object's real class when a call may have to reach a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, also taken from _members, so both always
		/// describe the same binding level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer says whether this
		/// peer takes over the reference or must leave it to its current owner.
		/// </summary>
		protected NormalConnectionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java no-argument constructor, signature ()V, which the body below invokes
		/// through _members.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NormalConnectionManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Handle is already non-zero when Java itself is constructing this peer; returning
			// here keeps a second Java object from being created for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three steps must run in this order: StartCreateInstance makes the Java
				// object for the runtime type from GetType(), so a managed subclass gets its own
				// Java class, SetHandle adopts the returned local reference, and
				// FinishCreateInstance completes construction with ()V.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every read calls the Java getter getConnectTimeOut; nothing is cached here, and the int
		/// is passed on as Java returns it.
		/// </summary>
		public virtual unsafe int ConnectTimeOut {
			[Register ("getConnectTimeOut", "()I", "GetGetConnectTimeOutHandler")]
			get {
				const string __id = "getConnectTimeOut.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// GetString turns the returned Java string into a managed one and releases the local
		/// reference; a null Java result comes back as null.
		/// </summary>
		public virtual unsafe string ContentType {
			[Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
			get {
				const string __id = "getContentType.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Like ConnectTimeOut, each read is a fresh call to the Java getter getReadTimeOut, with
		/// the int passed through unchanged.
		/// </summary>
		public virtual unsafe int ReadTimeOut {
			[Register ("getReadTimeOut", "()I", "GetGetReadTimeOutHandler")]
			get {
				const string __id = "getReadTimeOut.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hands both arguments to the Java setupConnection and wraps whatever HttpURLConnection it
		/// returns; callers should use the returned object rather than assume their argument was
		/// changed in place.
		/// </summary>
		[Register ("setupConnection", "(Ljava/net/HttpURLConnection;Lcom/dravavex/library/networkv2/request/Request;)Ljava/net/HttpURLConnection;", "GetSetupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_Handler")]
		public virtual unsafe global::Java.Net.HttpURLConnection SetupConnection (global::Java.Net.HttpURLConnection connection, global::Com.Dravavex.Library.Networkv2.Request.Request request)
		{
			const string __id = "setupConnection.(Ljava/net/HttpURLConnection;Lcom/dravavex/library/networkv2/request/Request;)Ljava/net/HttpURLConnection;";
			try {
				// The two-slot argument array lives on the stack, which is why the method is
				// unsafe; slot order must follow the Java signature, connection first, then
				// request.
				var __args = stackalloc JniArgumentValue [2];
				// A null argument is sent to Java as a null reference rather than raising here;
				// what Java does with it is up to the Java method.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result's local reference is taken over by the wrapper, so no reference is
				// left behind for the caller to free.
				return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument peers reachable until the Java call has returned, so the
				// collector cannot release their handles while Java is still reading them.
				GC.KeepAlive (connection);
				GC.KeepAlive (request);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the JNI delegate for getConnectTimeOut so it is built once and stays referenced
		/// for as long as Java may call it.
		/// </summary>
		static Delegate cb_getConnectTimeOut;
	#pragma warning restore 0169

		/// <summary>
		/// Named in the ConnectTimeOut Register attribute; the runtime calls it when registering
		/// native methods for a managed subclass, and it builds the delegate on first use and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetConnectTimeOutHandler ()
		{
			if (cb_getConnectTimeOut == null)
				cb_getConnectTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConnectTimeOut);
			return cb_getConnectTimeOut;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking over the
		/// handle, then reads the virtual property, so an override in a managed subclass gives the
		/// answer.
		/// </summary>
		static int n_GetConnectTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectTimeOut;
		}

		#pragma warning disable 0169
		static Delegate cb_getContentType;
	#pragma warning restore 0169

		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentType);
			return cb_getContentType;
		}

		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString hands Java a new local string reference; a null ContentType becomes a null
			// reference rather than an error.
			return JNIEnv.NewString (__this.ContentType);
		}

		#pragma warning disable 0169
		static Delegate cb_getReadTimeOut;
	#pragma warning restore 0169

		static Delegate GetGetReadTimeOutHandler ()
		{
			if (cb_getReadTimeOut == null)
				cb_getReadTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReadTimeOut);
			return cb_getReadTimeOut;
		}

		/// <summary>
		/// Same path as n_GetConnectTimeOut, but reads the virtual ReadTimeOut property.
		/// </summary>
		static int n_GetReadTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadTimeOut;
		}

		#pragma warning disable 0169
		static Delegate cb_setupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_;
	#pragma warning restore 0169

		/// <summary>
		/// Supplies the delegate for setupConnection, matching the PPLL_L shape: environment, this
		/// and two object handles in, one object handle out.
		/// </summary>
		static Delegate GetSetupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_Handler ()
		{
			if (cb_setupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_ == null)
				cb_setupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_);
			return cb_setupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_;
		}

		static IntPtr n_SetupConnection_Ljava_net_HttpURLConnection_Lcom_dravavex_library_networkv2_request_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_request)
		{
			global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Networkv2.Connection.NormalConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are looked up by handle without taking ownership, since those
			// references still belong to the Java caller.
			global::Java.Net.HttpURLConnection connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			global::Com.Dravavex.Library.Networkv2.Request.Request request = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Networkv2.Request.Request> (native_request, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result; a null result
			// yields a null handle.
			return JNIEnv.ToLocalJniHandle (__this.SetupConnection (connection, request));
		}

		/// <summary>
		/// Every __id string above is resolved against the Java class named here, so the name must
		/// match that class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/networkv2/connection/NormalConnectionManager", typeof (NormalConnectionManager));

		/// <summary>
		/// Lets code in the base classes reach this type's own member table instead of the base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

namespace Com.Dravavex.Library.Network.Service.Synclogs
{
	/// <summary>
	/// Binds a Java class whose eight instance methods take no arguments and return strings; the
	/// managed side only forwards the calls and converts the results.
	/// </summary>
	[Android.Runtime.Register ("com/dravavex/library/network/service/synclogs/SyncLogKeyProvider", DoNotGenerateAcw=true)]
	public class SyncLogKeyProvider : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle, with the same ownership rule as the connection manager's
		/// handle constructor.
		/// </summary>
		protected SyncLogKeyProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SyncLogKeyProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// As in the connection manager, a non-zero Handle means Java is already building this
			// peer, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same order as before: create the Java object for the runtime type, adopt its
				// local reference, then run the ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls Java method a with signature ()Ljava/lang/String; and converts the result, null
		/// included; B through H below take the same path, each bound to the Java method of the
		/// matching lowercase letter.
		/// </summary>
		[Register ("a", "()Ljava/lang/String;", "GetAHandler")]
		public virtual unsafe string A ()
		{
			const string __id = "a.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("b", "()Ljava/lang/String;", "GetBHandler")]
		public virtual unsafe string B ()
		{
			const string __id = "b.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("c", "()Ljava/lang/String;", "GetCHandler")]
		public virtual unsafe string C ()
		{
			const string __id = "c.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("d", "()Ljava/lang/String;", "GetDHandler")]
		public virtual unsafe string D ()
		{
			const string __id = "d.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("e", "()Ljava/lang/String;", "GetEHandler")]
		public virtual unsafe string E ()
		{
			const string __id = "e.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("f", "()Ljava/lang/String;", "GetFHandler")]
		public virtual unsafe string F ()
		{
			const string __id = "f.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("g", "()Ljava/lang/String;", "GetGHandler")]
		public virtual unsafe string G ()
		{
			const string __id = "g.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("h", "()Ljava/lang/String;", "GetHHandler")]
		public virtual unsafe string H ()
		{
			const string __id = "h.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java method a, built on first request and kept so JNI's callback
		/// target stays alive.
		/// </summary>
		static Delegate cb_a;
	#pragma warning restore 0169

		/// <summary>
		/// The runtime calls this, named in A's Register attribute, when a managed subclass
		/// overrides A and its native methods are registered.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a == null)
				cb_a = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_A);
			return cb_a;
		}

		/// <summary>
		/// Java enters here when calling a on a managed subclass; the peer is found without taking
		/// over native__this, and the virtual A decides the result.
		/// </summary>
		static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference; a null return from A reaches Java as a
			// null reference.
			return JNIEnv.NewString (__this.A ());
		}

		#pragma warning disable 0169
		static Delegate cb_b;
	#pragma warning restore 0169

		static Delegate GetBHandler ()
		{
			if (cb_b == null)
				cb_b = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_B);
			return cb_b;
		}

		static IntPtr n_B (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B ());
		}

		#pragma warning disable 0169
		static Delegate cb_c;
	#pragma warning restore 0169

		static Delegate GetCHandler ()
		{
			if (cb_c == null)
				cb_c = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_C);
			return cb_c;
		}

		static IntPtr n_C (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.C ());
		}

		#pragma warning disable 0169
		static Delegate cb_d;
	#pragma warning restore 0169

		static Delegate GetDHandler ()
		{
			if (cb_d == null)
				cb_d = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_D);
			return cb_d;
		}

		static IntPtr n_D (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.D ());
		}

		#pragma warning disable 0169
		static Delegate cb_e;
	#pragma warning restore 0169

		static Delegate GetEHandler ()
		{
			if (cb_e == null)
				cb_e = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_E);
			return cb_e;
		}

		static IntPtr n_E (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.E ());
		}

		#pragma warning disable 0169
		static Delegate cb_f;
	#pragma warning restore 0169

		static Delegate GetFHandler ()
		{
			if (cb_f == null)
				cb_f = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_F);
			return cb_f;
		}

		static IntPtr n_F (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.F ());
		}

		#pragma warning disable 0169
		static Delegate cb_g;
	#pragma warning restore 0169

		static Delegate GetGHandler ()
		{
			if (cb_g == null)
				cb_g = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_G);
			return cb_g;
		}

		static IntPtr n_G (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.G ());
		}

		#pragma warning disable 0169
		static Delegate cb_h;
	#pragma warning restore 0169

		static Delegate GetHHandler ()
		{
			if (cb_h == null)
				cb_h = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_H);
			return cb_h;
		}

		/// <summary>
		/// Last of the eight entry points, identical to n_A except that it dispatches to H.
		/// </summary>
		static IntPtr n_H (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Network.Service.Synclogs.SyncLogKeyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.H ());
		}

		/// <summary>
		/// Table for this class, used by all eight methods and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/network/service/synclogs/SyncLogKeyProvider", typeof (SyncLogKeyProvider));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

namespace Com.Dravavex.Library.Network.Authorization
{
	/// <summary>
	/// Binds a Java class with two static string getters; it also has a constructor, but neither
	/// getter needs an instance.
	/// </summary>
	[Android.Runtime.Register ("com/dravavex/library/network/authorization/NetworkOfficer", DoNotGenerateAcw=true)]
	public class NetworkOfficer : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NetworkOfficer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NetworkOfficer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static call through _members.StaticMethods; its Register attribute names no handler, so
		/// nothing can override it, and each read makes a fresh Java call with the result converted
		/// to a managed string.
		/// </summary>
		public static unsafe string AppSecret {
			[Register ("getAppSecret", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAppSecret.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same path as AppSecret, calling the static Java getter getClientId.
		/// </summary>
		public static unsafe string ClientId {
			[Register ("getClientId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getClientId.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Table for this class; the two static getters use it without any instance being created.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/network/authorization/NetworkOfficer", typeof (NetworkOfficer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

namespace Com.Dravavex.Library.Model
{
	/// <summary>
	/// Mirrors the Java class's string constants as C# consts, whose values are compiled into
	/// calling code, so reading one needs no JNI call.
	/// </summary>
	[Register ("com/dravavex/library/model/StepType", DoNotGenerateAcw=true)]
	public abstract class StepType : global::Java.Lang.Object {
		/// <summary>
		/// The internal constructor stops code outside this assembly from subclassing the class,
		/// which only carries constants.
		/// </summary>
		internal StepType () {}

		/// <summary>
		/// Each Register attribute ties a constant to the Java field of that name, and every value
		/// here equals its field's name.
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVITY_CREATED")]
		public const string ActivityCreated = "ACTIVITY_CREATED";

		[global::Android.Runtime.Register ("ACTIVITY_DESTROYED")]
		public const string ActivityDestroyed = "ACTIVITY_DESTROYED";

		[global::Android.Runtime.Register ("ACTIVITY_PAUSED")]
		public const string ActivityPaused = "ACTIVITY_PAUSED";

		[global::Android.Runtime.Register ("ACTIVITY_RESUMED")]
		public const string ActivityResumed = "ACTIVITY_RESUMED";

		[global::Android.Runtime.Register ("ACTIVITY_STARTED")]
		public const string ActivityStarted = "ACTIVITY_STARTED";

		[global::Android.Runtime.Register ("ACTIVITY_STOPPED")]
		public const string ActivityStopped = "ACTIVITY_STOPPED";

		[global::Android.Runtime.Register ("APPLICATION_BACKGROUND")]
		public const string ApplicationBackground = "APPLICATION_BACKGROUND";

		[global::Android.Runtime.Register ("APPLICATION_CREATED")]
		public const string ApplicationCreated = "APPLICATION_CREATED";

		[global::Android.Runtime.Register ("APPLICATION_FOREGROUND")]
		public const string ApplicationForeground = "APPLICATION_FOREGROUND";

		[global::Android.Runtime.Register ("DIALOG_FRAGMENT_RESUMED")]
		public const string DialogFragmentResumed = "DIALOG_FRAGMENT_RESUMED";

		[global::Android.Runtime.Register ("DISABLE")]
		public const string Disable = "DISABLE";

		[global::Android.Runtime.Register ("DOUBLE_TAP")]
		public const string DoubleTap = "DOUBLE_TAP";

		[global::Android.Runtime.Register ("ENABLE")]
		public const string Enable = "ENABLE";

		[global::Android.Runtime.Register ("END_EDITING")]
		public const string EndEditing = "END_EDITING";

		[global::Android.Runtime.Register ("FLING")]
		public const string Fling = "FLING";

		[global::Android.Runtime.Register ("FRAGMENT_ATTACHED")]
		public const string FragmentAttached = "FRAGMENT_ATTACHED";

		[global::Android.Runtime.Register ("FRAGMENT_DETACHED")]
		public const string FragmentDetached = "FRAGMENT_DETACHED";

		[global::Android.Runtime.Register ("FRAGMENT_PAUSED")]
		public const string FragmentPaused = "FRAGMENT_PAUSED";

		[global::Android.Runtime.Register ("FRAGMENT_RESUMED")]
		public const string FragmentResumed = "FRAGMENT_RESUMED";

		[global::Android.Runtime.Register ("FRAGMENT_STARTED")]
		public const string FragmentStarted = "FRAGMENT_STARTED";

		[global::Android.Runtime.Register ("FRAGMENT_STOPPED")]
		public const string FragmentStopped = "FRAGMENT_STOPPED";

		[global::Android.Runtime.Register ("FRAGMENT_VIEW_CREATED")]
		public const string FragmentViewCreated = "FRAGMENT_VIEW_CREATED";

		[global::Android.Runtime.Register ("FRAGMENT_VISIBILITY_CHANGED")]
		public const string FragmentVisibilityChanged = "FRAGMENT_VISIBILITY_CHANGED";

		[global::Android.Runtime.Register ("LONG_PRESS")]
		public const string LongPress = "LONG_PRESS";

		[global::Android.Runtime.Register ("MOVE")]
		public const string Move = "MOVE";

		[global::Android.Runtime.Register ("OPEN_DIALOG")]
		public const string OpenDialog = "OPEN_DIALOG";

		[global::Android.Runtime.Register ("PINCH")]
		public const string Pinch = "PINCH";

		[global::Android.Runtime.Register ("SCROLL")]
		public const string Scroll = "SCROLL";

		[global::Android.Runtime.Register ("SHAKE")]
		public const string Shake = "SHAKE";

		[global::Android.Runtime.Register ("START_EDITING")]
		public const string StartEditing = "START_EDITING";

		[global::Android.Runtime.Register ("SWIPE")]
		public const string Swipe = "SWIPE";

		[global::Android.Runtime.Register ("TAB_SELECT")]
		public const string TabSelect = "TAB_SELECT";

		[global::Android.Runtime.Register ("TAP")]
		public const string Tap = "TAP";

		[global::Android.Runtime.Register ("UNKNOWN")]
		public const string Unknown = "UNKNOWN";
	}

	/// <summary>
	/// Setting the obsolete error flag to true makes any use of StepTypeConsts a compile error; it
	/// maps to the same Java class as StepType and inherits its constants.
	/// </summary>
	[Obsolete ("Use the 'StepType' type. This type will be removed in a future release.", true)]
	[Register ("com/dravavex/library/model/StepType", DoNotGenerateAcw=true)]
	public abstract class StepTypeConsts : global::Com.Dravavex.Library.Model.StepType {
		/// <summary>
		/// A private constructor, so nothing outside this class can create or subclass it.
		/// </summary>
		StepTypeConsts () {}
	}

}
