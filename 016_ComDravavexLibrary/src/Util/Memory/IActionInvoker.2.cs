using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Util.Memory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.util.memory']/interface[@name='Action']"
	[Register ("com/dravavex/library/util/memory/Action", "", "Com.Dravavex.Library.Util.Memory.IActionInvoker")]
	public interface IAction : IJavaObject {

		#region " Anybody " in Com.Dravavex.Library.Util.Memory.IActionInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.memory']/interface[@name='Action']/method[@name='onAffirmed' and count(parameter)=0]"
		[Register ("onAffirmed", "()V", "GetOnAffirmedHandler:Com.Dravavex.Library.Util.Memory.IActionInvoker, WelvaDex")]
		void OnAffirmed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.memory']/interface[@name='Action']/method[@name='onDenied' and count(parameter)=0]"
		[Register ("onDenied", "()V", "GetOnDeniedHandler:Com.Dravavex.Library.Util.Memory.IActionInvoker, WelvaDex")]
		void OnDenied ();
		#endregion

	}
}
