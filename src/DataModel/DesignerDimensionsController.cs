using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The data source of the inspector's dimensions table (Name, Lock, Value): the position and
	/// size of the current window's only selected object. A typed value changes the object.
	/// </summary>
	public class DesignerDimensionsController : NSObject
	{
		static readonly string[] rowNames = { "X", "Y", "Z", "Width", "Height", "Depth" };
		/// <summary>Shown in the Lock column of a dimension that follows others.</summary>
		public const string LockMark = "•";

		public NSTableView dimensionsView;

		/// <summary>The object shown: the current window's only selected object, or null.</summary>
		static DesignObject inspected()
		{
			DesignerDocumentWindowController c = DesignerBannersController.currentController();
			return c != null && c.selection.Count == 1 ? c.selection[0] : null;
		}

		/// <summary>Whether the dimension follows others: a group's size its contents, a cylinder's depth its width.</summary>
		static bool locked(DesignObject o, int row)
		{
			return row >= 3 && (o is Group || (o is Cylinder && row == 5));
		}

		static double value(DesignObject o, int row)
		{
			switch (row)
			{
				case 0: return o.x;
				case 1: return o.y;
				case 2: return o.z;
				case 3: return o.width;
				case 4: return o.height;
				default: return o.depth;
			}
		}

		#region data source
		public int numberOfRowsInTableView(NSTableView tableView)
		{
			return inspected() == null ? 0 : rowNames.Length;
		}

		public object tableView_objectValueForTableColumn_row(NSTableView tableView, NSTableColumn column, int row)
		{
			DesignObject o = inspected();
			switch (column.identifier())
			{
				case "Name": return rowNames[row];
				case "Lock": return locked(o, row) ? LockMark : "";
				default: return value(o, row);
			}
		}

		/// <summary>
		/// A value in inches (read by the formatter) moves or resizes the object as an undoable
		/// change; a locked dimension or a size not above zero is left as it is.
		/// </summary>
		public void tableView_setObjectValue_forTableColumn_row(NSTableView tableView, object value, NSTableColumn column, int row)
		{
			DesignObject o = inspected();
			double v = (double)value;
			if (o == null || locked(o, row) || (row >= 3 && v <= 0))
				return;
			DesignerBannersController.currentController().designerDocument().change(() =>
			{
				switch (row)
				{
					case 0: o.moveBy(v - o.x, 0, 0); break;
					case 1: o.moveBy(0, v - o.y, 0); break;
					case 2: o.moveBy(0, 0, v - o.z); break;
					case 3: o.width = v; if (o is Cylinder) o.depth = v; break;
					case 4: o.height = v; break;
					default: o.depth = v; break;
				}
				DesignerDocumentWindowController.refitGroupsHolding(o);
			});
		}
		#endregion
	}

	/// <summary>
	/// Reads and shows lengths for the dimensions table in the units of the current window's
	/// settings (DesignerUnits); text that is no length is refused.
	/// </summary>
	public class DesignerAutoCompletionFormatter : NSFormatter
	{
		static DesignSettings settings()
		{
			DesignerDocumentWindowController c = DesignerBannersController.currentController();
			return c == null ? new DesignSettings() : c.settings();
		}

		/// <summary>A length in inches as the settings show it.</summary>
		public override string stringForObjectValue(object value)
		{
			return value is double ? DesignerUnits.format((double)value, settings()) : base.stringForObjectValue(value);
		}

		/// <summary>Reads a length to inches (boxed double).</summary>
		public override bool getObjectValue(out object value, string text, out string error)
		{
			double inches;
			bool ok = DesignerUnits.parse(text, settings(), out inches);
			value = inches;
			error = ok ? null : "\"" + text + "\" is not a length.";
			return ok;
		}
	}
}
