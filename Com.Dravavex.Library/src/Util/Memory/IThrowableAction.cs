using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang; // For Throwable references.

namespace Com.Dravavex.Library.Util.Memory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.util.memory']/interface[@name='ThrowableAction']"
	[Register ("com/dravavex/library/util/memory/ThrowableAction", "", "Com.Dravavex.Library.Util.Memory.IThrowableActionInvoker")]
	public interface IThrowableAction : IJavaObject {

		#region Bound through Com.Dravavex.Library.Util.Memory.IThrowableActionInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.memory']/interface[@name='ThrowableAction']/method[@name='onDetected' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onDetected", "(Ljava/lang/Throwable;)V", "GetOnDetected_Ljava_lang_Throwable_Handler:Com.Dravavex.Library.Util.Memory.IThrowableActionInvoker, WelvaDex")]
		void OnDetected (Throwable p0);
		#endregion

	}
}
