using System.Collections.Generic;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The controller of one design window (a DocumentUI): its views, tabs and the selection.
	/// </summary>
	public partial class DesignerDocumentWindowController : NSWindowController
	{
		public Designer2DView twoDView_;
		public Designer3DView threeDView_;
		public Designer2DCuttingDiagram twoDCuttingDiagram;
		public NSTabView tabView_;
		public DesignerCuttingDiagramController cuttingDiagramController_;
		public DesignerBOMController materialsController_;
		public DesignerHierarchyController objectHierarchyController_;
		public NSOutlineView materialsView;
		public NSView threeDContainingView, threeDPluginView, twoDContainingView, twoDPluginView, twoDCuttingDiagramPluginView;
		public NSTabViewItem twoDTab, threeDTab, detailsTab, materialsTab;

		/// <summary>The selected objects of the design, in this window.</summary>
		public List<DesignObject> selection = new List<DesignObject>();

		public NSWindow getWindow() { return window(); }

		public Designer2DCuttingDiagram cuttingDiagramView() { return twoDCuttingDiagram; }

		/// <summary>The design shown in this window.</summary>
		public DesignerDocument designerDocument() { return (DesignerDocument)document(); }

		/// <summary>The settings of the design shown in this window.</summary>
		public DesignSettings settings() { return designerDocument().documentData().settings; }

		/// <summary>Shows the design again: the views, the materials list, the details, the inspector and, in the current window, the palettes.</summary>
		public void refresh()
		{
			selection.RemoveAll(o => !designerDocument().documentData().allObjects().Contains(o));
			if (twoDView_ == null)
				return;
			showCuttingDiagram();
			twoDView_.setNeedsDisplay(true);
			threeDView_.setNeedsDisplay(true);
			twoDCuttingDiagram.setNeedsDisplay(true);
			materialsController_.reloadData();
			if (objectHierarchyController_ != null)
				objectHierarchyController_.reloadData();
			synchronizeWindowTitleWithDocumentName();
			DesignerInspectorController.selectionChanged(this);
			if (this == DesignerBannersController.currentController())
				((DesignerApplicationController)NSDocumentController.sharedDocumentController()).bannersController.updatePalettes();
		}

		/// <summary>Selects the given objects in this window.</summary>
		public void setSelection(IEnumerable<DesignObject> objects)
		{
			selection = new List<DesignObject>(objects);
			refresh();
		}
	}
}
