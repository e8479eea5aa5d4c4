using Android.Runtime;

namespace Com.Dravavex.Survey {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.survey']/interface[@name='OnDismissCallback']"
	[Register ("com/dravavex/survey/OnDismissCallback", "", "Com.Dravavex.Survey.IOnDismissCallbackInvoker")]
	public interface IOnDismissCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.survey']/interface[@name='OnDismissCallback']/method[@name='onDismiss' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDismiss", "()V", "GetOnDismissHandler:Com.Dravavex.Survey.IOnDismissCallbackInvoker, GarriVan")]
		void OnDismiss ();
	}
}
