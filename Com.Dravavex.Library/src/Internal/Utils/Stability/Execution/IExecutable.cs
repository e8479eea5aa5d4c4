using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Internal.Utils.Stability.Execution {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.internal.utils.stability.execution']/interface[@name='Executable']"
	[Register ("com/dravavex/library/internal/utils/stability/execution/Executable", "", "Com.Dravavex.Library.Internal.Utils.Stability.Execution.IExecutableInvoker")]
	public interface IExecutable : IJavaObject {

		#region Bound through Com.Dravavex.Library.Internal.Utils.Stability.Execution.IExecutableInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.utils.stability.execution']/interface[@name='Executable']/method[@name='execute' and count(parameter)=0]"
		[Register ("execute", "()V", "GetExecuteHandler:Com.Dravavex.Library.Internal.Utils.Stability.Execution.IExecutableInvoker, WelvaDex")]
		void Execute ();
		#endregion

	}
}
