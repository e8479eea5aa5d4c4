using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.Util.Filters {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.util.filters']/interface[@name='Filter']"
	[Register ("com/dravavex/library/util/filters/Filter", "", "Com.Dravavex.Library.Util.Filters.IFilterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IFilter : IJavaObject {

		#region Bound through Com.Dravavex.Library.Util.Filters.IFilterInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.util.filters']/interface[@name='Filter']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("apply", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetApply_Ljava_lang_Object_Handler:Com.Dravavex.Library.Util.Filters.IFilterInvoker, WelvaDex")]
		Java.Lang.Object Apply (Java.Lang.Object p0);
		#endregion

	}
}
