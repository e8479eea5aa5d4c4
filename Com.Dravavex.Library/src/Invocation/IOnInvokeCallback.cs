using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Invocation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.invocation']/interface[@name='OnInvokeCallback']"
	[Register ("com/dravavex/library/invocation/OnInvokeCallback", "", "Com.Dravavex.Library.Invocation.IOnInvokeCallbackInvoker")]
	public interface IOnInvokeCallback : IJavaObject {

		#region Bound through Com.Dravavex.Library.Invocation.IOnInvokeCallbackInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.invocation']/interface[@name='OnInvokeCallback']/method[@name='onInvoke' and count(parameter)=0]"
		[Register ("onInvoke", "()V", "GetOnInvokeHandler:Com.Dravavex.Library.Invocation.IOnInvokeCallbackInvoker, WelvaDex")]
		void OnInvoke ();
		#endregion

	}
}
