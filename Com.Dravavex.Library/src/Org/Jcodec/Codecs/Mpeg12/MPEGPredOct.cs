/*
 * Exposes a Java prediction class to managed code as a subclass of MPEGPred. The copy constructor
 * creates the Java peer from another MPEGPred. GetPix2 and GetPix4 pass a managed int array and
 * integer arguments to the Java methods of the same name, then copy the Java array back so changes
 * show up in the caller's array. The n_ callbacks run the other direction: Java calls them when a
 * managed subclass overrides these methods, and they forward to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jcodec.Codecs.Mpeg12 {
	[global::Android.Runtime.Register ("org/jcodec/codecs/mpeg12/MPEGPredOct", DoNotGenerateAcw=true)]
	public class MPEGPredOct : global::Org.Jcodec.Codecs.Mpeg12.MPEGPred {


		/// <summary>
		/// Holds the JNI class handle and the method lookups for this Java class, and every
		/// property and call below reads from it; the type argument ties the Java class to this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jcodec/codecs/mpeg12/MPEGPredOct", typeof (MPEGPredOct));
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

		/// <summary>
		/// Wraps an existing Java object handle; the transfer value decides whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected MPEGPredOct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jcodec.codecs.mpeg12']/class[@name='MPEGPredOct']/constructor[@name='MPEGPredOct' and count(parameter)=1 and parameter[1][@type='org.jcodec.codecs.mpeg12.MPEGPred']]"
		[Register (".ctor", "(Lorg/jcodec/codecs/mpeg12/MPEGPred;)V", "")]
		public unsafe MPEGPredOct (global::Org.Jcodec.Codecs.Mpeg12.MPEGPred other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first, so creating a
			// second Java peer here must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a null JNI reference, so the Java constructor receives
				// null.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jcodec/codecs/mpeg12/MPEGPred;)V", GetType (), __args);
				// The Java constructor returns a local reference, and TransferLocalRef hands it to
				// this wrapper, which keeps it as its own.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/jcodec/codecs/mpeg12/MPEGPred;)V", this, __args);
			} finally {
				// Keeps the argument wrapper reachable until the Java constructor has finished, so
				// its handle stays valid during the call.
				global::System.GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Caches the delegate the runtime registers as the native implementation of getPix2; it is
		/// built on the first request and then reused.
		/// </summary>
		static Delegate cb_getPix2_arrayIIIIIIIIII;
#pragma warning disable 0169
		static Delegate GetGetPix2_arrayIIIIIIIIIIHandler ()
		{
			if (cb_getPix2_arrayIIIIIIIIII == null)
				cb_getPix2_arrayIIIIIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIIIIII_I) n_GetPix2_arrayIIIIIIIIII);
			return cb_getPix2_arrayIIIIIIIIII;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed instance and converts the Java int array
		/// into a managed copy. It then calls the virtual GetPix2 and writes the array contents
		/// back to Java, so any writes made by the override are kept.
		/// </summary>
		static int n_GetPix2_arrayIIIIIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native__ref, int refW, int refH, int x1, int y1, int x2, int y2, int refVertStep, int refVertOff, int i)
		{
			global::Org.Jcodec.Codecs.Mpeg12.MPEGPredOct __this = global::Java.Lang.Object.GetObject<global::Org.Jcodec.Codecs.Mpeg12.MPEGPredOct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] @ref = (int[]) JNIEnv.GetArray (native__ref, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.GetPix2 (@ref, refW, refH, x1, y1, x2, y2, refVertStep, refVertOff, i);
			if (@ref != null)
				JNIEnv.CopyArray (@ref, native__ref);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jcodec.codecs.mpeg12']/class[@name='MPEGPredOct']/method[@name='getPix2' and count(parameter)=10 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register ("getPix2", "([IIIIIIIIII)I", "GetGetPix2_arrayIIIIIIIIIIHandler")]
		protected virtual unsafe int GetPix2 (int[] @ref, int refW, int refH, int x1, int y1, int x2, int y2, int refVertStep, int refVertOff, int i)
		{
			// Copies the managed array into a new Java int array; the Java method works on this
			// copy, not on the caller's array.
			IntPtr native_ref = JNIEnv.NewArray (@ref);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_ref);
				__args [1] = new JniArgumentValue (refW);
				__args [2] = new JniArgumentValue (refH);
				__args [3] = new JniArgumentValue (x1);
				__args [4] = new JniArgumentValue (y1);
				__args [5] = new JniArgumentValue (x2);
				__args [6] = new JniArgumentValue (y2);
				__args [7] = new JniArgumentValue (refVertStep);
				__args [8] = new JniArgumentValue (refVertOff);
				__args [9] = new JniArgumentValue (i);
				// The string is the method name joined to its JNI signature (an int array, nine
				// ints, returning int), and the call is dispatched virtually on the Java object.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPix2.([IIIIIIIIII)I", this, __args);
			} finally {
				if (@ref != null) {
					// Copies the Java array back into the caller's array before the local
					// reference is freed, so the caller sees what the Java method wrote.
					JNIEnv.CopyArray (native_ref, @ref);
					JNIEnv.DeleteLocalRef (native_ref);
				}
				global::System.GC.KeepAlive (@ref);
			}
		}

		/// <summary>
		/// Caches the registered delegate for getPix4 in the same lazy way as the getPix2 one.
		/// </summary>
		static Delegate cb_getPix4_arrayIIIIIIIIIIIIIII;
#pragma warning disable 0169
		static Delegate GetGetPix4_arrayIIIIIIIIIIIIIIIHandler ()
		{
			if (cb_getPix4_arrayIIIIIIIIIIIIIII == null)
				cb_getPix4_arrayIIIIIIIIIIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIIIIIIIIIII_I) n_GetPix4_arrayIIIIIIIIIIIIIII);
			return cb_getPix4_arrayIIIIIIIIIIIIIII;
		}

		/// <summary>
		/// Mirrors the getPix2 callback for the fifteen-parameter form, writing the managed array
		/// back to the Java array after the override returns.
		/// </summary>
		static int n_GetPix4_arrayIIIIIIIIIIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native__ref, int refW, int refH, int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4, int refVertStep, int refVertOff, int ix, int iy)
		{
			global::Org.Jcodec.Codecs.Mpeg12.MPEGPredOct __this = global::Java.Lang.Object.GetObject<global::Org.Jcodec.Codecs.Mpeg12.MPEGPredOct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] @ref = (int[]) JNIEnv.GetArray (native__ref, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.GetPix4 (@ref, refW, refH, x1, y1, x2, y2, x3, y3, x4, y4, refVertStep, refVertOff, ix, iy);
			if (@ref != null)
				JNIEnv.CopyArray (@ref, native__ref);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jcodec.codecs.mpeg12']/class[@name='MPEGPredOct']/method[@name='getPix4' and count(parameter)=15 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int'] and parameter[14][@type='int'] and parameter[15][@type='int']]"
		[Register ("getPix4", "([IIIIIIIIIIIIIII)I", "GetGetPix4_arrayIIIIIIIIIIIIIIIHandler")]
		protected virtual unsafe int GetPix4 (int[] @ref, int refW, int refH, int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4, int refVertStep, int refVertOff, int ix, int iy)
		{
			// Builds a temporary Java copy of the array, which is copied back and freed in the
			// finally block.
			IntPtr native_ref = JNIEnv.NewArray (@ref);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_ref);
				__args [1] = new JniArgumentValue (refW);
				__args [2] = new JniArgumentValue (refH);
				__args [3] = new JniArgumentValue (x1);
				__args [4] = new JniArgumentValue (y1);
				__args [5] = new JniArgumentValue (x2);
				__args [6] = new JniArgumentValue (y2);
				__args [7] = new JniArgumentValue (x3);
				__args [8] = new JniArgumentValue (y3);
				__args [9] = new JniArgumentValue (x4);
				__args [10] = new JniArgumentValue (y4);
				__args [11] = new JniArgumentValue (refVertStep);
				__args [12] = new JniArgumentValue (refVertOff);
				__args [13] = new JniArgumentValue (ix);
				__args [14] = new JniArgumentValue (iy);
				// The signature lists one int array followed by fourteen ints, matching the
				// fifteen entries filled in above.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPix4.([IIIIIIIIIIIIIII)I", this, __args);
			} finally {
				if (@ref != null) {
					JNIEnv.CopyArray (native_ref, @ref);
					JNIEnv.DeleteLocalRef (native_ref);
				}
				// Keeps the managed array reachable until the copy back has finished.
				global::System.GC.KeepAlive (@ref);
			}
		}

	}
}
