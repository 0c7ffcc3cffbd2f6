using System.Windows.Forms;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>The 2D view: the design seen from the window's orientation at its scale.</summary>
	public class Designer2DView : NSView
	{
		public DesignerDocumentWindowController controller_;
		public NSScrollView scrollView;
		public Designer2DView(Control control, NSWindow window) : base(control, window) { }
	}

	/// <summary>The 3D view.</summary>
	public class Designer3DView : NSView
	{
		public DesignerDocumentWindowController controller_;
		public NSScrollView scrollView;
		public Designer3DView(Control control, NSWindow window) : base(control, window) { }
	}

	/// <summary>The cutting diagram: the parts laid out apart by the saw kerf.</summary>
	public class Designer2DCuttingDiagram : NSView
	{
		public DesignerDocumentWindowController controller_;
		public NSScrollView scrollView;
		bool allowsDrop;
		public Designer2DCuttingDiagram(Control control, NSWindow window) : base(control, window) { }
		public void SetAllowsDrop(bool allows) { allowsDrop = allows; winControl.AllowDrop = allows; }
	}

	/// <summary>Works out the cutting diagram's layout.</summary>
	public class DesignerCuttingDiagramController : NSObject
	{
	}

	/// <summary>The materials list (bill of materials).</summary>
	public class DesignerBOMController : NSObject
	{
		public NSButton fullyQualifyNamesCheckbox;
		public NSOutlineView billOfMaterialsView_;
		public void fullyQualifyNamesCheckboxAction(object sender) { }
		public void reloadData() { }
	}

	/// <summary>The Details tab's object hierarchy.</summary>
	public class DesignerHierarchyController : NSObject
	{
		public void reloadData() { }
	}
}
