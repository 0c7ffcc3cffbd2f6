using System.Collections.Generic;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The Details tab: data source and delegate of the object hierarchy outline (groups and
	/// their contents), and the Top and All object counts. Selecting a row selects that object.
	/// </summary>
	public class DesignerHierarchyController : NSObject
	{
		public DesignerDocumentWindowController controller_;
		public NSOutlineView objectHierarchyView_;
		public NSTextField countOfObjectsTextField, countOfAllObjectsTextField;

		DesignerDocumentData data() { return controller_.designerDocument().documentData(); }

		/// <summary>Shows the hierarchy and the counts again, with the selected object's row chosen.</summary>
		public void reloadData()
		{
			if (controller_ == null || controller_.document() == null)
				return;
			objectHierarchyView_.reloadData();
			countOfObjectsTextField.setStringValue(data().objects.Count.ToString());
			countOfAllObjectsTextField.setStringValue(data().allObjects().Count.ToString());
			if (controller_.selection.Count == 1)
				for (int row = 0; objectHierarchyView_.itemAtRow(row) != null; row++)
					if (objectHierarchyView_.itemAtRow(row) == controller_.selection[0])
						objectHierarchyView_.selectRow(row);
		}

		#region data source
		IList<DesignObject> childrenOf(object item)
		{
			return item == null ? data().objects : ((DesignObject)item).children();
		}

		public int outlineView_numberOfChildrenOfItem(NSOutlineView view, object item) { return childrenOf(item).Count; }

		public object outlineView_child_ofItem(NSOutlineView view, int index, object item) { return childrenOf(item)[index]; }

		/// <summary>Name, Kind and the dimensions "W x H x D" in the current units.</summary>
		public object outlineView_objectValueForTableColumn_byItem(NSOutlineView view, NSTableColumn column, object item)
		{
			DesignObject o = (DesignObject)item;
			switch (column.identifier())
			{
				case "Name": return o.name;
				case "Kind": return o.kind;
				default:
					DesignSettings s = data().settings;
					return DesignerUnits.format(o.width, s) + " x " + DesignerUnits.format(o.height, s) + " x " + DesignerUnits.format(o.depth, s);
			}
		}
		#endregion

		/// <summary>The user chose a row: its object becomes the selection.</summary>
		public void outlineViewSelectionDidChange(NSNotification notification)
		{
			DesignObject o = objectHierarchyView_.itemAtRow(objectHierarchyView_.selectedRow()) as DesignObject;
			if (o != null && !(controller_.selection.Count == 1 && controller_.selection[0] == o))
				controller_.setSelection(new[] { o });
		}
	}
}
