using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Internal.Utils.Stability.Execution {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.internal.utils.stability.execution']/interface[@name='ReturnableExecutable']"
	[Register ("com/dravavex/library/internal/utils/stability/execution/ReturnableExecutable", "", "Com.Dravavex.Library.Internal.Utils.Stability.Execution.IReturnableExecutableInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IReturnableExecutable : IJavaObject {

		#region Bound through Com.Dravavex.Library.Internal.Utils.Stability.Execution.IReturnableExecutableInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.utils.stability.execution']/interface[@name='ReturnableExecutable']/method[@name='execute' and count(parameter)=0]"
		[Register ("execute", "()Ljava/lang/Object;", "GetExecuteHandler:Com.Dravavex.Library.Internal.Utils.Stability.Execution.IReturnableExecutableInvoker, WelvaDex")]
		Java.Lang.Object Execute ();
		#endregion

	}
}
