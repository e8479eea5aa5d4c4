using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang; // For Throwable references.

namespace Com.Dravavex.Library.Internal.Storage.Operation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.internal.storage.operation']/interface[@name='DiskOperationCallback']"
	[Register ("com/dravavex/library/internal/storage/operation/DiskOperationCallback", "", "Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IDiskOperationCallback : IJavaObject {

		#region Bound through Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationCallbackInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.storage.operation']/interface[@name='DiskOperationCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onFailure", "(Ljava/lang/Throwable;)V", "GetOnFailure_Ljava_lang_Throwable_Handler:Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationCallbackInvoker, WelvaDex")]
		void OnFailure (Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.storage.operation']/interface[@name='DiskOperationCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationCallbackInvoker, WelvaDex")]
		void OnSuccess (Java.Lang.Object p0);
		#endregion

	}
}
