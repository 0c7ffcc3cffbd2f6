using System.Collections.Generic;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The controller of the main window's inspector: its tabs, the kind and name of the
	/// selection, and the controllers of the dimensions table, the repeat tab, the library and
	/// the rotate tab.
	/// </summary>
	public class DesignerInspectorController : NSWindowController
	{
		public Designer3DAngleController top3DAngleController, bottom3DAngleController;
		public DesignerSmartObjectsManager smartObjectsManager_;
		public DesignerRepeatController repeatController_;
		public DesignerDimensionsController dimensionsController;
		public NSTableView dimensionsView;
		public DesignerAutoCompletionFormatter autoCompletionFormatter_ = new DesignerAutoCompletionFormatter();
		public NSTabView inspectorTabView;
		public NSTextField objectTypeLabel, nameTextField;
		public NSButton groupCheckbox, ungroupCheckbox;

		/// <summary>The running program's inspector controller, or null before start-up.</summary>
		static DesignerInspectorController shared()
		{
			DesignerApplicationController app = NSApplication.NSApp.@delegate() as DesignerApplicationController;
			return app == null ? null : app.inspectorController;
		}

		/// <summary>
		/// A design window's design or selection changed, or another window became current: the
		/// inspector shows the current window's selection, and the menu items are validated again
		/// so that their keyboard shortcuts act only when the items can.
		/// </summary>
		public static void selectionChanged(DesignerDocumentWindowController controller)
		{
			DesignerInspectorController inspector = shared();
			if (inspector != null && inspector.objectTypeLabel != null)
				inspector.showSelection(DesignerBannersController.currentController());
			if (NSApplication.NSApp.mainMenu() != null)
				NSApplication.NSApp.mainMenu().validate();
		}

		/// <summary>
		/// Shows the kind and name of the window's selection and its dimensions; the table is
		/// reloaded once the grid has finished the edit that may have caused the change.
		/// </summary>
		void showSelection(DesignerDocumentWindowController c)
		{
			List<DesignObject> s = c == null ? new List<DesignObject>() : c.selection;
			objectTypeLabel.setStringValue(s.Count == 0 ? "No Selection" : s.Count == 1 ? s[0].kind : "Multiple Selection");
			nameTextField.setStringValue(s.Count == 1 ? s[0].name : "");
			nameTextField.setEnabled(s.Count == 1);
			if (dimensionsView != null && dimensionsView.winControl.IsHandleCreated)
				dimensionsView.winControl.BeginInvoke((MethodInvoker)dimensionsView.reloadData);
			else if (dimensionsView != null)
				dimensionsView.reloadData();
		}

		/// <summary>Selects the inspector tab whose Tag is the given text (Object, Attribute, Library, Layout, Repeat, Colors...).</summary>
		public void selectTab(string tag)
		{
			foreach (NSTabViewItem item in inspectorTabView.tabViewItems())
				if (Equals(item.winTabPage.Tag, tag))
					inspectorTabView.selectTabViewItemAtIndex(inspectorTabView.indexOfTabViewItem(item));
		}

		/// <summary>A new name typed for the only selected object renames it (undoable).</summary>
		public void nameTextFieldAction(object sender)
		{
			DesignerDocumentWindowController c = DesignerBannersController.currentController();
			if (c == null || c.selection.Count != 1)
				return;
			DesignObject o = c.selection[0];
			string name = nameTextField.stringValue();
			c.designerDocument().change(() => o.name = name);
		}
	}
}
