using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Apichecker {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.apichecker']/interface[@name='ReturnableRunnable']"
	[Register ("com/dravavex/library/apichecker/ReturnableRunnable", "", "Com.Dravavex.Library.Apichecker.IReturnableRunnableInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IReturnableRunnable : IJavaObject {

		#region Bound through Com.Dravavex.Library.Apichecker.IReturnableRunnableInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.apichecker']/interface[@name='ReturnableRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()Ljava/lang/Object;", "GetRunHandler:Com.Dravavex.Library.Apichecker.IReturnableRunnableInvoker, WelvaDex")]
		Java.Lang.Object Run ();
		#endregion

	}
}
