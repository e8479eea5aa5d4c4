using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Util.Memory {
	/// <java-name>com/dravavex/library/util/memory/Action</java-name>
	[Register ("com/dravavex/library/util/memory/Action", "", "Com.Dravavex.Library.Util.Memory.IActionInvoker")]
	public interface IAction : IJavaObject, IJavaPeerable  {

		/// <java-name>onAffirmed</java-name>
		[Register ("onAffirmed", "()V", "GetOnAffirmedHandler:Com.Dravavex.Library.Util.Memory.IActionInvoker, WelvaDex")]
		void OnAffirmed ();

		/// <java-name>onDenied</java-name>
		[Register ("onDenied", "()V", "GetOnDeniedHandler:Com.Dravavex.Library.Util.Memory.IActionInvoker, WelvaDex")]
		void OnDenied ();

	}
}
