/*
 * Exposes a Java PenaltyHandler interface to .NET, with an int property read through the Java
 * getter getPenaltyType and a Handle method that passes a Java exception across. Calls from .NET
 * to a Java implementation go through the invoker type named in the Register attribute. Java
 * reaches .NET implementations through the handler getters named in each connector string.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Internal.Utils.Stability.Handler.Penalty {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.internal.utils.stability.handler.penalty']/interface[@name='PenaltyHandler']"
	[Register ("com/dravavex/library/internal/utils/stability/handler/penalty/PenaltyHandler", "", "Com.Dravavex.Library.Internal.Utils.Stability.Handler.Penalty.IPenaltyHandlerInvoker")]
	public interface IPenaltyHandler : IJavaObject {

		#region Bound through Com.Dravavex.Library.Internal.Utils.Stability.Handler.Penalty.IPenaltyHandlerInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.utils.stability.handler.penalty']/interface[@name='PenaltyHandler']/method[@name='getPenaltyType' and count(parameter)=0]"
		int PenaltyType {
			// The JNI signature "()I" means Java returns a primitive int, so no boxing happens.
			// The connector string pairs the handler getter name with the invoker type and
			// assembly that supply it.
			[Register ("getPenaltyType", "()I", "GetGetPenaltyTypeHandler:Com.Dravavex.Library.Internal.Utils.Stability.Handler.Penalty.IPenaltyHandlerInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.utils.stability.handler.penalty']/interface[@name='PenaltyHandler']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("handle", "(Ljava/lang/Exception;)V", "GetHandle_Ljava_lang_Exception_Handler:Com.Dravavex.Library.Internal.Utils.Stability.Handler.Penalty.IPenaltyHandlerInvoker, WelvaDex")]
		void Handle (Java.Lang.Exception p0);
		#endregion

	}
}
