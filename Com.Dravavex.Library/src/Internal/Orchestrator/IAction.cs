using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Internal.Orchestrator {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.internal.orchestrator']/interface[@name='Action']"
	[Register ("com/dravavex/library/internal/orchestrator/Action", "", "Com.Dravavex.Library.Internal.Orchestrator.IActionInvoker")]
	public interface IAction : IJavaObject {

		#region Bound through Com.Dravavex.Library.Internal.Orchestrator.IActionInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.orchestrator']/interface[@name='Action']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler:Com.Dravavex.Library.Internal.Orchestrator.IActionInvoker, WelvaDex")]
		void Run ();
		#endregion

	}
}
