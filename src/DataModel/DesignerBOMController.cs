using System.Collections.Generic;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The materials list (bill of materials): data source and delegate of the Materials tab's
	/// outline, one row per kind of part (parts of the same name, kind and size).
	/// </summary>
	public class DesignerBOMController : NSObject
	{
		public NSButton fullyQualifyNamesCheckbox;
		public NSOutlineView billOfMaterialsView_;
		List<Row> rows_ = new List<Row>();

		/// <summary>One row of the list: a kind of part and how many the design holds.</summary>
		public class Row
		{
			public string name, kind;
			public double width, height, depth;
			public int count;

			/// <summary>True when the part is one of this row's kind: a block or cylinder of its name, kind and size.</summary>
			public bool holds(DesignObject o, bool qualified)
			{
				return o.children().Count == 0 && name == (qualified ? o.qualifiedName() : o.name) && kind == o.kind && width == o.width && height == o.height && depth == o.depth;
			}
		}

		/// <summary>
		/// The rows for a design's objects: every block and cylinder (groups expanded) counted by
		/// name, kind and dimensions, in the order first met; names by group path when qualified.
		/// </summary>
		public static List<Row> rows(IEnumerable<DesignObject> objects, bool qualified)
		{
			List<Row> list = new List<Row>();
			foreach (DesignObject o in objects)
			{
				if (o.children().Count > 0)
					continue;
				Row row = list.Find(r => r.holds(o, qualified));
				if (row == null)
					list.Add(row = new Row { name = qualified ? o.qualifiedName() : o.name, kind = o.kind, width = o.width, height = o.height, depth = o.depth });
				row.count++;
			}
			return list;
		}

		DesignerDocumentWindowController controller()
		{
			return billOfMaterialsView_.window().windowController() as DesignerDocumentWindowController;
		}

		/// <summary>Names the parts by their group path, or by their own names.</summary>
		public void fullyQualifyNamesCheckboxAction(object sender) { reloadData(); }

		/// <summary>Counts the parts again and shows them.</summary>
		public void reloadData()
		{
			DesignerDocumentWindowController c = billOfMaterialsView_ == null ? null : controller();
			if (c == null || c.document() == null)
				return;
			rows_ = rows(c.designerDocument().documentData().allObjects(), fullyQualifyNamesCheckbox.state() == 1);
			billOfMaterialsView_.reloadData();
		}

		#region data source
		public int numberOfRowsInTableView(NSTableView table) { return rows_.Count; }

		/// <summary>Item, Quantity, Kind (its letter) and "W x H x D" in the current units.</summary>
		public object tableView_objectValueForTableColumn_row(NSTableView table, NSTableColumn column, int row)
		{
			Row r = rows_[row];
			switch (column.identifier())
			{
				case "Name": return r.name;
				case "Count": return r.count;
				case "Kind": return r.kind.Substring(0, 1);
				default:
					DesignSettings s = controller().settings();
					return DesignerUnits.format(r.width, s) + " x " + DesignerUnits.format(r.height, s) + " x " + DesignerUnits.format(r.depth, s);
			}
		}

		/// <summary>A name typed in the Item column names every part of that row (one undoable change).</summary>
		public void tableView_setObjectValue_forTableColumn_row(NSTableView table, object value, NSTableColumn column, int row)
		{
			DesignerDocument doc = controller().designerDocument();
			Row r = rows_[row];
			bool qualified = fullyQualifyNamesCheckbox.state() == 1;
			List<DesignObject> parts = doc.documentData().allObjects().FindAll(o => r.holds(o, qualified));
			string name = (string)value;
			// A qualified name keeps its groups' path: the part's own name follows it.
			doc.change(() => parts.ForEach(o =>
			{
				string path = qualified && o.parent != null ? o.parent.qualifiedName() + "." : "";
				o.name = name.StartsWith(path) ? name.Substring(path.Length) : name;
			}));
		}
		#endregion
	}
}
