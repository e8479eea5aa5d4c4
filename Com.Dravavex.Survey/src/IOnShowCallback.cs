using Android.Runtime;

namespace Com.Dravavex.Survey {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.survey']/interface[@name='OnShowCallback']"
	[Register ("com/dravavex/survey/OnShowCallback", "", "Com.Dravavex.Survey.IOnShowCallbackInvoker")]
	public interface IOnShowCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey']/interface[@name='OnShowCallback']/method[@name='onShow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onShow", "()V", "GetOnShowHandler:Com.Dravavex.Survey.IOnShowCallbackInvoker, GarriVan")]
		void OnShow ();
	}
}
