using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Internal.Storage.Cache.DB {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.internal.storage.cache.db']/interface[@name='DravavexDBInsertionListener']"
	[Register ("com/dravavex/library/internal/storage/cache/db/DravavexDBInsertionListener", "", "Com.Dravavex.Library.Internal.Storage.Cache.DB.IDravavexDBInsertionListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IDravavexDBInsertionListener : IJavaObject {

		#region Bound through Com.Dravavex.Library.Internal.Storage.Cache.DB.IDravavexDBInsertionListenerInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.internal.storage.cache.db']/interface[@name='DravavexDBInsertionListener']/method[@name='onDataInserted' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onDataInserted", "(Ljava/lang/Object;)V", "GetOnDataInserted_Ljava_lang_Object_Handler:Com.Dravavex.Library.Internal.Storage.Cache.DB.IDravavexDBInsertionListenerInvoker, WelvaDex")]
		void OnDataInserted (Java.Lang.Object p0);
		#endregion

	}
}
