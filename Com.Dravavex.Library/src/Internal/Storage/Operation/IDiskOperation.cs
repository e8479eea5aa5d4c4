using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Internal.Storage.Operation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.internal.storage.operation']/interface[@name='DiskOperation']"
	[Register ("com/dravavex/library/internal/storage/operation/DiskOperation", "", "Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T", "N" })]
	public interface IDiskOperation : IJavaObject {

		#region Bound through Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.storage.operation']/interface[@name='DiskOperation']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("execute", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetExecute_Ljava_lang_Object_Handler:Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationInvoker, WelvaDex")]
		Java.Lang.Object Execute (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.storage.operation']/interface[@name='DiskOperation']/method[@name='executeAsync' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='com.dravavex.library.internal.storage.operation.DiskOperationCallback&lt;N&gt;']]"
		[Register ("executeAsync", "(Ljava/lang/Object;Lcom/dravavex/library/internal/storage/operation/DiskOperationCallback;)V", "GetExecuteAsync_Ljava_lang_Object_Lcom_dravavex_library_internal_storage_operation_DiskOperationCallback_Handler:Com.Dravavex.Library.Internal.Storage.Operation.IDiskOperationInvoker, WelvaDex")]
		void ExecuteAsync (Java.Lang.Object p0, IDiskOperationCallback p1);
		#endregion

	}
}
