/*
 * Lets .NET code insert, update and delete user-interaction records held by a Java class, by
 * forwarding static calls over JNI through the shared _members table. Each call turns its object,
 * list and string arguments into Java local references. It packs them, along with any primitives,
 * into a stack-allocated array in the order of the Java signature, and releases every reference in
 * a finally block after the call. The insert and update methods accept any Java object or list;
 * the bound on the Java type parameter is only recorded by the JavaTypeParameters attribute, not
 * enforced by the managed parameter type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Survey.Common.UserInteractions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.survey.common.userInteractions']/class[@name='UserInteractionCacheManager']"
	[global::Android.Runtime.Register ("com/dravavex/survey/common/userInteractions/UserInteractionCacheManager", DoNotGenerateAcw=true)]
	public class UserInteractionCacheManager : global::Java.Lang.Object {
		/// <summary>
		/// Read from _members on each access and never cached, so it matches the class the static
		/// calls use.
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
		/// Used when an existing Java object is wrapped; transfer decides who owns javaReference
		/// afterwards.
		/// </summary>
		protected UserInteractionCacheManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.survey.common.userInteractions']/class[@name='UserInteractionCacheManager']/constructor[@name='UserInteractionCacheManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UserInteractionCacheManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
			// An attached peer means the Java object already exists, so no new instance is made.
			if (PeerReference.IsValid)
				return;
			const string __id = "()V";
			// Start creation, store the new local reference with SetHandle, then finish;
			// FinishCreateInstance expects this wrapper to already hold the handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.common.userInteractions']/class[@name='UserInteractionCacheManager']/method[@name='deleteUserInteraction' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("deleteUserInteraction", "(JLjava/lang/String;I)V", "")]
		public static unsafe void DeleteUserInteraction (long surveyId, string? uuid, int interactionOnType)
		{
			// Only uuid needs a local reference, because surveyId and interactionOnType are
			// primitives copied straight into their slots.
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				// The slot order long, string handle, int follows the (JLjava/lang/String;I)
				// signature; a different order would hand values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (surveyId);
				__args [1] = new JniArgumentValue (native_uuid);
				__args [2] = new JniArgumentValue (interactionOnType);
				_members.StaticMethods.InvokeVoidMethod ("deleteUserInteraction.(JLjava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.common.userInteractions']/class[@name='UserInteractionCacheManager']/method[@name='insertUserInteraction' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("insertUserInteraction", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.dravavex.survey.e.c.e"})]
		public static unsafe void InsertUserInteraction (global::Java.Lang.Object? userInteraction, string? uuid)
		{
			// ToLocalJniHandle gives a local reference to the Java object behind the wrapper;
			// freeing it later removes only this reference, not the object.
			IntPtr native_userInteraction = global::Android.Runtime.JNIEnv.ToLocalJniHandle (userInteraction);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userInteraction);
				__args [1] = new JniArgumentValue (native_uuid);
				_members.StaticMethods.InvokeVoidMethod ("insertUserInteraction.(Ljava/lang/Object;Ljava/lang/String;)V", __args);
			} finally {
				// Both local references are released whether the Java method returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userInteraction);
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.common.userInteractions']/class[@name='UserInteractionCacheManager']/method[@name='insertUserInteractions' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;T&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("insertUserInteractions", "(Ljava/util/List;Ljava/lang/String;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.dravavex.survey.e.c.e"})]
		public static unsafe void InsertUserInteractions (global::System.Collections.IList? userInteractions, string? uuid)
		{
			// JavaList.ToLocalJniHandle yields a java.util.List local reference for the managed
			// list, matching the List parameter in the Java signature.
			IntPtr native_userInteractions = global::Android.Runtime.JavaList.ToLocalJniHandle (userInteractions);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userInteractions);
				__args [1] = new JniArgumentValue (native_uuid);
				_members.StaticMethods.InvokeVoidMethod ("insertUserInteractions.(Ljava/util/List;Ljava/lang/String;)V", __args);
			} finally {
				// The list reference is freed along with the uuid reference after the call.
				JNIEnv.DeleteLocalRef (native_userInteractions);
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey.common.userInteractions']/class[@name='UserInteractionCacheManager']/method[@name='updateUserInteraction' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateUserInteraction", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.dravavex.survey.e.c.e"})]
		public static unsafe void UpdateUserInteraction (global::Java.Lang.Object? userInteraction, string? uuid)
		{
			// Uses the same conversion and cleanup as InsertUserInteraction; only the method key
			// differs, so both keys must keep the same Java signature.
			IntPtr native_userInteraction = global::Android.Runtime.JNIEnv.ToLocalJniHandle (userInteraction);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userInteraction);
				__args [1] = new JniArgumentValue (native_uuid);
				_members.StaticMethods.InvokeVoidMethod ("updateUserInteraction.(Ljava/lang/Object;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userInteraction);
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}
		/// <summary>
		/// Binds the JNI class path to this managed type. Every "name.signature" key above is
		/// resolved against it, so each key must match its Java method exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/survey/common/userInteractions/UserInteractionCacheManager", typeof (UserInteractionCacheManager));
	}
}
