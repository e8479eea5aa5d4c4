/*
 * Exposes static methods of a Java class to .NET over JNI, for announcements and their assets.
 * Each call packs its arguments into a stack-allocated array in the order of the Java signature.
 * It then invokes the method through the shared _members table using a "name.signature" key.
 * Strings are turned into Java local references that a finally block releases, even when the Java
 * method throws. The string result from GetAnnouncementAsset has its returned reference taken over
 * while the text is read out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Survey.Announcements.Cache {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']"
	[global::Android.Runtime.Register ("com/dravavex/survey/announcements/cache/AnnouncementCacheManager", DoNotGenerateAcw=true)]
	public class AnnouncementCacheManager : global::Java.Lang.Object {
		/// <summary>
		/// Reads the Java class handle from _members on every access, so it always names the same
		/// class the static calls below go through.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected AnnouncementCacheManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']/constructor[@name='AnnouncementCacheManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnnouncementCacheManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
			// A peer is already attached, so a second Java instance is not created.
			if (PeerReference.IsValid)
				return;
			const string __id = "()V";
			// The steps must run in this order: create the object with the no-argument signature,
			// store its local reference in this wrapper, then let FinishCreateInstance complete
			// setup on a wrapper that now holds the handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']/method[@name='deleteAllAnnouncement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAllAnnouncement", "()V", "")]
		public static unsafe void DeleteAllAnnouncement ()
		{
			// Null is passed as the argument pointer because the ()V signature takes no arguments.
			_members.StaticMethods.InvokeVoidMethod ("deleteAllAnnouncement.()V", null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']/method[@name='deleteAnnouncement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deleteAnnouncement", "(Ljava/lang/String;)V", "")]
		public static unsafe void DeleteAnnouncement (string? id)
		{
			// The id becomes a Java string local reference; the finally block frees it whether the
			// call returns or throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// The single slot holds the string's JNI handle, not the managed string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.StaticMethods.InvokeVoidMethod ("deleteAnnouncement.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']/method[@name='deleteAnnouncementAssets' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAnnouncementAssets", "()V", "")]
		public static unsafe void DeleteAnnouncementAssets ()
		{
			_members.StaticMethods.InvokeVoidMethod ("deleteAnnouncementAssets.()V", null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']/method[@name='getAnnouncementAsset' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("getAnnouncementAsset", "(JJ)Ljava/lang/String;", "")]
		public static unsafe string? GetAnnouncementAsset (long announceId, long id)
		{
			// The slots follow the (JJ) signature, with announceId first and then id; swapping
			// them would send each value to the other Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (announceId);
			__args [1] = new JniArgumentValue (id);
			// TransferLocalRef hands the returned reference to GetString, which frees it after
			// reading the text, so this method needs no finally block.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getAnnouncementAsset.(JJ)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']/method[@name='insertAnnouncementAsset' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("insertAnnouncementAsset", "(JJLjava/lang/String;)J", "")]
		public static unsafe long InsertAnnouncementAsset (long announceId, long id, string? filePath)
		{
			// filePath is the only reference-typed argument, so it alone needs a local reference
			// to clean up.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (announceId);
				__args [1] = new JniArgumentValue (id);
				__args [2] = new JniArgumentValue (native_filePath);
				// The Java long comes back unchanged as the return value, and any meaning it
				// carries is set on the Java side.
				return _members.StaticMethods.InvokeInt64Method ("insertAnnouncementAsset.(JJLjava/lang/String;)J", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.announcements.cache']/class[@name='AnnouncementCacheManager']/method[@name='isAnnouncementExist' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("isAnnouncementExist", "(J)Z", "")]
		public static unsafe bool IsAnnouncementExist (long id)
		{
			// Only a primitive is passed, so nothing needs releasing; the Java boolean maps
			// directly to a C# bool.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			return _members.StaticMethods.InvokeBooleanMethod ("isAnnouncementExist.(J)Z", __args);
		}
		/// <summary>
		/// Every call above looks up its method here by its "name.signature" key, so a key must
		/// change together with its Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/survey/announcements/cache/AnnouncementCacheManager", typeof (AnnouncementCacheManager));
	}
}
