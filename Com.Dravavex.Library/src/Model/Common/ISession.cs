/*
 * Describes a Java session object as six read-only properties, four strings and two longs, each
 * mapped to its own Java getter. No setters are bound, so .NET code can only read these values. An
 * implementation comes either from Java through the invoker type or from a .NET class registered
 * against the same Java interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Model.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.model.common']/interface[@name='Session']"
	[Register ("com/dravavex/library/model/common/Session", "", "Com.Dravavex.Library.Model.Common.ISessionInvoker")]
	public interface ISession : IJavaObject {

		#region Bound through Com.Dravavex.Library.Model.Common.ISessionInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.common']/interface[@name='Session']/method[@name='getAppVersion' and count(parameter)=0]"
		string AppVersion {
			// The signature "()Ljava/lang/String;" marks a Java String return, which the binding
			// presents as a .NET string.
			[Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler:Com.Dravavex.Library.Model.Common.ISessionInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.common']/interface[@name='Session']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// Id and Uuid come from separate Java getters, getId and getUuid, and nothing here
			// ties one value to the other.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Dravavex.Library.Model.Common.ISessionInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.common']/interface[@name='Session']/method[@name='getOs' and count(parameter)=0]"
		string Os {
			[Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler:Com.Dravavex.Library.Model.Common.ISessionInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.common']/interface[@name='Session']/method[@name='getStartNanoTime' and count(parameter)=0]"
		long StartNanoTime {
			// The signature "()J" is a 64-bit Java long, which matches the .NET long and is read
			// through getStartNanoTime.
			[Register ("getStartNanoTime", "()J", "GetGetStartNanoTimeHandler:Com.Dravavex.Library.Model.Common.ISessionInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.common']/interface[@name='Session']/method[@name='getStartTimestampMicros' and count(parameter)=0]"
		long StartTimestampMicros {
			// This is also a "()J" value, but it is read through its own getter,
			// getStartTimestampMicros, so the two start values come from two separate Java calls.
			[Register ("getStartTimestampMicros", "()J", "GetGetStartTimestampMicrosHandler:Com.Dravavex.Library.Model.Common.ISessionInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.common']/interface[@name='Session']/method[@name='getUuid' and count(parameter)=0]"
		string Uuid {
			[Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler:Com.Dravavex.Library.Model.Common.ISessionInvoker, WelvaDex")]
			get;
		}

		#endregion

	}
}
