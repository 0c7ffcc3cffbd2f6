using System.Windows.Forms;
using NextStep;
using TelnoNo.DataModel;

namespace TelnoNo.UI
{
	public partial class DocumentUI
	{
		/// <summary>
		/// Makes the Details tab's hierarchy controller: objectHierarchyView_ becomes an outline
		/// (Name, Kind, Dimensions) whose data source and delegate it is, with the Top and All
		/// object count fields.
		/// </summary>
		void initializeHierarchyController()
		{
			_hierarchyController = (DesignerHierarchyController)new DesignerHierarchyController().init();
			_documentController.objectHierarchyController_ = _hierarchyController;
			_hierarchyController.controller_ = _documentController;
			NSOutlineView outline = new NSOutlineView(objectHierarchyView_, _documentController.window());
			NSTableColumn column = new NSTableColumn("Name", "Name", 220);
			column.Editable = false;
			outline.addTableColumn(column);
			column = new NSTableColumn("Kind", "Kind", 80);
			column.Editable = false;
			outline.addTableColumn(column);
			column = new NSTableColumn("Dimensions", "Dimensions", 300, HorizontalAlignment.Center);
			column.Editable = false;
			outline.addTableColumn(column);
			outline.setDelegate(_hierarchyController);
			outline.setDataSource(_hierarchyController);
			_hierarchyController.objectHierarchyView_ = outline;
			_hierarchyController.countOfObjectsTextField = new NSTextField(countOfObjectsTextField, _documentController.window());
			_hierarchyController.countOfAllObjectsTextField = new NSTextField(countOfAllObjectsTextField, _documentController.window());
		}
	}
}
