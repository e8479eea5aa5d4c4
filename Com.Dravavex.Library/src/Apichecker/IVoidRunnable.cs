using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Apichecker {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.apichecker']/interface[@name='VoidRunnable']"
	[Register ("com/dravavex/library/apichecker/VoidRunnable", "", "Com.Dravavex.Library.Apichecker.IVoidRunnableInvoker")]
	public interface IVoidRunnable : IJavaObject {

		#region Bound through Com.Dravavex.Library.Apichecker.IVoidRunnableInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.apichecker']/interface[@name='VoidRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler:Com.Dravavex.Library.Apichecker.IVoidRunnableInvoker, WelvaDex")]
		void Run ();
		#endregion

	}
}
