/*
 * Lets managed code call a Java Plugin object through JNI. Each override invokes the matching Java
 * method by name and JNI signature on the wrapped instance. It uses one static member table shared
 * by all instances, so calls reach whatever the Java object implements.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;

namespace Com.Dravavex.Library.Core.Plugin
{
	[Register("com/dravavex/library/core/plugin/Plugin", DoNotGenerateAcw = true)]
	internal class PluginInvoker : Plugin
	{
		/// <summary>
		/// Keyed by the Java class path, this table caches method IDs across instances.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/dravavex/library/core/plugin/Plugin", typeof(PluginInvoker));

		public PluginInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsFeatureEnabled
		{
			[Register("isFeatureEnabled", "()Z", "GetIsFeatureEnabledHandler")]
			get
			{
				// The Z in the signature is a Java boolean, and the call dispatches to the Java
				// object's own override.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod("isFeatureEnabled.()Z", this, null);
			}
		}

		public override unsafe long LastActivityTime
		{
			[Register("getLastActivityTime", "()J", "GetGetLastActivityTimeHandler")]
			get
			{
				// The J in the signature is a Java long, returned as Int64.
				return _members.InstanceMethods.InvokeAbstractInt64Method("getLastActivityTime.()J", this, null);
			}
		}

		[Register("sleep", "()V", "GetSleepHandler")]
		public override unsafe void Sleep()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod("sleep.()V", this, null);
		}

		[Register("start", "(Landroid/content/Context;)V", "GetStart_Landroid_content_Context_Handler")]
		public override unsafe void Start(Context p0)
		{
			try
			{
				// One slot holds the single Context argument, and a null context is passed as a
				// null JNI reference.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("start.(Landroid/content/Context;)V", this, args);
			}
			finally
			{
				// Keeps p0 reachable until the Java call returns, so its handle stays valid.
				GC.KeepAlive(p0);
			}
		}

		[Register("stop", "()V", "GetStopHandler")]
		public override unsafe void Stop()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod("stop.()V", this, null);
		}

		[Register("wake", "()V", "GetWakeHandler")]
		public override unsafe void Wake()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod("wake.()V", this, null);
		}
	}
}
