/*
 * Binds a Java SelectionIndicator interface with four properties and two methods. IsVisible and
 * SelectedItemIndex are read-only, while NumberOfItems and TransitionDuration can be read and
 * written. Each accessor carries its own Register attribute, so a property's getter and setter map
 * to two separate Java methods. Visibility and selection are changed through the SetVisibility and
 * SetSelectedItem methods, not through property setters.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Dravavex.Library.UI.Custom.Pagerindicator {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']"
	[Register ("com/dravavex/library/ui/custom/pagerindicator/SelectionIndicator", "", "Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker")]
	public interface ISelectionIndicator : IJavaObject {

		#region Bound through Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='isVisible' and count(parameter)=0]"
		bool IsVisible {
			// The signature "()Z" is a Java boolean return. Visibility can only be read here and
			// is changed through SetVisibility, which takes the same boolean type.
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='getNumberOfItems' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='setNumberOfItems' and count(parameter)=1 and parameter[1][@type='int']]"
		int NumberOfItems {
			// The getter and setter of this one .NET property map to two Java methods,
			// getNumberOfItems and setNumberOfItems, and each has its own handler.
			[Register ("getNumberOfItems", "()I", "GetGetNumberOfItemsHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
			get;
			// The signature "(I)V" takes one int and returns nothing, so assigning NumberOfItems
			// calls setNumberOfItems with the assigned value.
			[Register ("setNumberOfItems", "(I)V", "GetSetNumberOfItems_IHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='getSelectedItemIndex' and count(parameter)=0]"
		int SelectedItemIndex {
			// No setter is bound for this property, so the selection can only be changed through
			// SetSelectedItem(int, bool).
			[Register ("getSelectedItemIndex", "()I", "GetGetSelectedItemIndexHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='getTransitionDuration' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='setTransitionDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		int TransitionDuration {
			// This getter is read through getTransitionDuration as a 32-bit Java int, which
			// matches the .NET int.
			[Register ("getTransitionDuration", "()I", "GetGetTransitionDurationHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
			get;
			// Assigning TransitionDuration calls setTransitionDuration, with signature "(I)V",
			// passing the assigned value.
			[Register ("setTransitionDuration", "(I)V", "GetSetTransitionDuration_IHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='setSelectedItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setSelectedItem", "(IZ)V", "GetSetSelectedItem_IZHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
		void SetSelectedItem (int p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.ui.custom.pagerindicator']/interface[@name='SelectionIndicator']/method[@name='setVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibility", "(Z)V", "GetSetVisibility_ZHandler:Com.Dravavex.Library.UI.Custom.Pagerindicator.ISelectionIndicatorInvoker, WelvaDex")]
		void SetVisibility (bool p0);
		#endregion

	}
}
